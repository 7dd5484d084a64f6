/*
 * Draws a single-colour icon with SkiaSharp into a caller-given frame: a hollow screen outline and
 * six notched blocks in two rows inside it. In the lower-right area it adds a small symbol made of
 * a thin vertical bar, a downward triangle and two stacked bars. Every coordinate is a fraction of
 * either frame or a derived sub-rectangle, rectFrame, so the icon scales with the frame it is
 * given. The rectangles are snapped to whole-pixel offsets, while the triangle, outline and blocks
 * use unrounded fractions. Each shape fills a path object taken from HeaderPaths using the paint
 * from HeaderPaths.HeaderPaint, and both are reset before reuse instead of being allocated per
 * call.
 */
namespace SollaBex.Model.PaintCode
{
	public partial class SybeRelPropertiesStyleKit
	{
		/// <summary>
		/// r, g and b are fractions in 0..1 that are multiplied by 255 and cast to byte with alpha
		/// fixed at 255, so the cast truncates (r = 0.5 gives 127.5, then 127) and nothing here
		/// clamps out-of-range input. The method returns nothing and leaves the canvas transform
		/// and clip as it found them, since it only issues DrawPath calls.
		/// </summary>
		public static void drawSony_FocusArea_Tracking_Zone(SkiaSharp.SKCanvas canvas, SkiaSharp.SKRect frame, float r, float g, float b)
		{
			// General Declarations

			var fillPainter = HeaderPaths.HeaderPaint;

			// Fixed Declarations
			var colorNormal = Helpers.ColorFromArgb(255, (byte) (r*255), (byte) (g*255), (byte) (b* 255));

			// Background Rectangle Drawing
			var rectFrame = new SkiaSharp.SKRect(frame.Left + (float)
				System.Math.Floor(frame.Width * 0.68667f + 0.5f), frame.Top + (float)
				System.Math.Floor(frame.Height * 0.65333f + 0.5f), frame.Left + (float)
				System.Math.Floor(frame.Width * 1.00333f) + 0.5f, frame.Top + (float)
				System.Math.Floor(frame.Height * 0.93333f + 0.5f));
			// rectFrame is the lower-right region of frame, from about 68.7% to 100.3% of its
			// width and 65.3% to 93.3% of its height. Offsets are rounded with Floor(x + 0.5),
			// except the right edge, where 0.5 is added after flooring. The group block then sits
			// inside rectFrame at 25.3%–80% across and 54.8%–90.5% down. Example with a 300x300
			// frame at the origin: rectFrame = (206, 196, 300.5, 280), width 94.5 and height 84,
			// giving group = (230, 242, 282, 272).
			var group = new SkiaSharp.SKRect(rectFrame.Left + (float)
				System.Math.Floor(rectFrame.Width * 0.25263f + 0.5f), rectFrame.Top + (float)
				System.Math.Floor(rectFrame.Height * 0.54762f + 0.5f), rectFrame.Left + (float)
				System.Math.Floor(rectFrame.Width * 0.8f + 0.5f), rectFrame.Top + (float)
				System.Math.Floor(rectFrame.Height * 0.90476f + 0.5f));
			// The path is a reused object, so Reset must come first; otherwise this rectangle
			// would be appended to whatever contours it held from an earlier draw and those would
			// be filled again.
			SkiaSharp.SKPath rectPath = HeaderPaths.HeaderPathA;
			rectPath.Reset();
			rectPath.MoveTo(group.Left, group.Top);
			rectPath.LineTo(group.Right, group.Top);
			rectPath.LineTo(group.Right, group.Bottom);
			rectPath.LineTo(group.Left, group.Bottom);
			rectPath.Close();
			// Resetting the paint returns it to defaults before the fill settings are applied, so
			// style or other state left by a previous user of the shared paint cannot leak into
			// this fill.
			fillPainter.Reset();
			fillPainter.IsAntialias = true;
			fillPainter.Style = SkiaSharp.SKPaintStyle.Fill;
			fillPainter.Color = colorNormal;
			// All shapes use the same opaque colour, so their draw order does not change the
			// picture; where shapes overlap they simply merge.
			canvas.DrawPath(rectPath, fillPainter);


			// Background1 Drawing
			var background1 = new SkiaSharp.SKRect(rectFrame.Left, rectFrame.Top + (float)
				System.Math.Floor(rectFrame.Height * 0.90476f + 0.5f), rectFrame.Left + (float)
				System.Math.Floor(rectFrame.Width) + 0.5f, rectFrame.Top + (float)
				System.Math.Floor(rectFrame.Height + 0.5f));
			// background1 is a strip spanning the full width of rectFrame, from 90.476% of its
			// height down to its bottom. Its top uses the same rounded offset as group.Bottom, so
			// the two blocks touch with no gap. In the 300x300 example it is (206, 272, 300.5,
			// 280), with the right edge at 206 + Floor(94.5) + 0.5.
			SkiaSharp.SKPath rect2Path = HeaderPaths.HeaderPathB;
			rect2Path.Reset();
			rect2Path.MoveTo(background1.Left, background1.Top);
			rect2Path.LineTo(background1.Right, background1.Top);
			rect2Path.LineTo(background1.Right, background1.Bottom);
			rect2Path.LineTo(background1.Left, background1.Bottom);
			rect2Path.Close();
			fillPainter.Reset();
			fillPainter.IsAntialias = true;
			fillPainter.Style = SkiaSharp.SKPaintStyle.Fill;
			fillPainter.Color = colorNormal;
			canvas.DrawPath(rect2Path, fillPainter);


			// Arrow Build
			SkiaSharp.SKPath path = HeaderPaths.HeaderPathC;
			// Builds a downward triangle in rectFrame coordinates, without the pixel rounding used
			// for the rectangles. Its base runs at 34.8% of the height from 37.6% to 67.7% across,
			// and its apex sits at 52.6% across, 58.9% down. The apex lies below group.Top, so the
			// tip overlaps the group block: 196 + 84 × 0.58929 ≈ 245.5 versus 242 in the 300x300
			// example.
			path.Reset();
			path.MoveTo(rectFrame.Left + rectFrame.Width * 0.52632f, rectFrame.Top + rectFrame.Height * 0.58929f);
			path.LineTo(rectFrame.Left + rectFrame.Width * 0.3759f, rectFrame.Top + rectFrame.Height * 0.34821f);
			path.LineTo(rectFrame.Left + rectFrame.Width * 0.67673f, rectFrame.Top + rectFrame.Height * 0.34821f);
			// The explicit line back to the starting point is followed by Close, which adds no
			// visible extra edge because the contour is already closed.
			path.LineTo(rectFrame.Left + rectFrame.Width * 0.52632f, rectFrame.Top + rectFrame.Height * 0.58929f);
			path.Close();


			fillPainter.Reset();
			fillPainter.IsAntialias = true;
			fillPainter.Style = SkiaSharp.SKPaintStyle.Fill;
			fillPainter.Color = colorNormal;
			canvas.DrawPath(path, fillPainter);


			// Struct Build
			var structRect = new SkiaSharp.SKRect(rectFrame.Left +
			    (float)System.Math.Floor(rectFrame.Width * 0.50526f + 0.5f), rectFrame.Top,
				rectFrame.Left + (float)
				System.Math.Floor(rectFrame.Width * 0.54737f + 0.5f), rectFrame.Top + (float)
				System.Math.Floor(rectFrame.Height * 0.54762f + 0.5f));
			// structRect is a thin bar from the top of rectFrame down to 54.762% of its height.
			// That bottom uses the same rounded offset as group.Top, so the bar meets the group
			// block. In the 300x300 example it runs from x 254 to 258, a 4-pixel-wide stem passing
			// through the triangle, with its top at 196 and bottom at 242.
			SkiaSharp.SKPath struct2Path = HeaderPaths.HeaderPathD;
			struct2Path.Reset();
			struct2Path.MoveTo(structRect.Left, structRect.Top);
			struct2Path.LineTo(structRect.Right, structRect.Top);
			struct2Path.LineTo(structRect.Right, structRect.Bottom);
			struct2Path.LineTo(structRect.Left, structRect.Bottom);
			struct2Path.Close();
			fillPainter.Reset();
			fillPainter.IsAntialias = true;
			fillPainter.Style = SkiaSharp.SKPaintStyle.Fill;
			fillPainter.Color = colorNormal;
			canvas.DrawPath(struct2Path, fillPainter);


			// Screen Outline

			var bezier2Path = HeaderPaths.HeaderPathE;
			// The outline is one path holding two closed contours, an inner and an outer
			// rectangle, whose corners run in opposite directions. Under both winding and even-odd
			// filling, the points inside the inner rectangle therefore count as outside, and only
			// the ring between them is painted.
			bezier2Path.Reset();
			// The inner contour starts at the top-right (78.5%, 14.7% of frame), runs left, down
			// to 63.4%, right, and back up. This hole is where the six blocks are placed.
			bezier2Path.MoveTo(frame.Left + frame.Width * 0.78536f, frame.Top + frame.Height * 0.14693f);
			bezier2Path.LineTo(frame.Left + frame.Width * 0.08131f, frame.Top + frame.Height * 0.14693f);
			bezier2Path.LineTo(frame.Left + frame.Width * 0.08131f, frame.Top + frame.Height * 0.63423f);
			bezier2Path.LineTo(frame.Left + frame.Width * 0.78536f, frame.Top + frame.Height * 0.63423f);
			bezier2Path.LineTo(frame.Left + frame.Width * 0.78536f, frame.Top + frame.Height * 0.14693f);
			bezier2Path.Close();
			// The outer contour starts near the top-right (83.6%, 10.1%) and runs down, left along
			// the bottom at 68.0%, up the left side at 3.1%, and right along the top. That is the
			// reverse direction of the inner contour.
			bezier2Path.MoveTo(frame.Left + frame.Width * 0.83564f, frame.Top + frame.Height * 0.10127f);
			// The control points of this cubic lie on the same vertical line as its endpoints, so
			// it renders as the straight right edge from 10.1% to 68.0% of the height.
			bezier2Path.CubicTo(frame.Left + frame.Width * 0.83564f, frame.Top + frame.Height * 0.10124f, frame.Left + frame.Width * 0.83564f, frame.Top + frame.Height * 0.67991f, frame.Left + frame.Width * 0.83564f,frame.Top + frame.Height * 0.67991f);
			bezier2Path.LineTo(frame.Left + frame.Width * 0.03102f, frame.Top + frame.Height * 0.67991f);
			bezier2Path.LineTo(frame.Left + frame.Width * 0.03102f, frame.Top + frame.Height * 0.10124f);
			bezier2Path.LineTo(frame.Left + frame.Width * 0.83564f, frame.Top + frame.Height * 0.10124f);
			// The final segment covers the 0.10124 to 0.10127 difference in the start point,
			// closing the contour onto where MoveTo began.
			bezier2Path.LineTo(frame.Left + frame.Width * 0.83564f, frame.Top + frame.Height * 0.10127f);
			bezier2Path.Close();

			fillPainter.Reset();
			fillPainter.IsAntialias = true;
			fillPainter.Style = SkiaSharp.SKPaintStyle.Fill;
			fillPainter.Color = colorNormal;
			canvas.DrawPath(bezier2Path, fillPainter);

			// Bowtie Top
			var bezier3Path = HeaderPaths.HeaderPathF;
			// This block spans 33.4%–52.2% of the width and 17.8%–31.6% of the height. A
			// rectangular notch, 38.9%–46.6% across, is cut up from its bottom edge to 23.4%.
			// Every cubic has collinear control points, so all edges draw straight. For a 300-wide
			// frame the block runs from x 100.2 to 156.5, and the notch from 116.8 to 139.9.
			bezier3Path.Reset();
			bezier3Path.MoveTo(frame.Left + frame.Width * 0.52151f, frame.Top + frame.Height * 0.17841f);
			bezier3Path.CubicTo(frame.Left + frame.Width * 0.52151f, frame.Top + frame.Height * 0.1784f, frame.Left + frame.Width * 0.52151f, frame.Top + frame.Height * 0.23351f,frame.Left + frame.Width * 0.52151f, frame.Top + frame.Height * 0.23351f);
			bezier3Path.CubicTo(frame.Left + frame.Width * 0.52151f, frame.Top + frame.Height * 0.27187f, frame.Left + frame.Width * 0.52151f, frame.Top + frame.Height * 0.31618f,frame.Left + frame.Width * 0.52151f, frame.Top + frame.Height * 0.31618f);
			bezier3Path.LineTo(frame.Left + frame.Width * 0.4664f, frame.Top + frame.Height * 0.31618f);
			bezier3Path.CubicTo(frame.Left + frame.Width * 0.4664f, frame.Top + frame.Height * 0.31618f, frame.Left + frame.Width * 0.4664f, frame.Top + frame.Height * 0.27187f,frame.Left + frame.Width * 0.4664f, frame.Top + frame.Height * 0.23351f);
			bezier3Path.LineTo(frame.Left + frame.Width * 0.38924f, frame.Top + frame.Height * 0.23351f);
			bezier3Path.CubicTo(frame.Left + frame.Width * 0.38924f, frame.Top + frame.Height * 0.27187f, frame.Left + frame.Width * 0.38924f, frame.Top + frame.Height * 0.31618f,frame.Left + frame.Width * 0.38924f, frame.Top + frame.Height * 0.31618f);
			bezier3Path.LineTo(frame.Left + frame.Width * 0.33413f, frame.Top + frame.Height * 0.31618f);
			bezier3Path.CubicTo(frame.Left + frame.Width * 0.33413f, frame.Top + frame.Height * 0.31618f, frame.Left + frame.Width * 0.33413f, frame.Top + frame.Height * 0.27187f,frame.Left + frame.Width * 0.33413f, frame.Top + frame.Height * 0.23351f);
			bezier3Path.CubicTo(frame.Left + frame.Width * 0.33413f, frame.Top + frame.Height * 0.23351f, frame.Left + frame.Width * 0.33413f, frame.Top + frame.Height * 0.1784f,frame.Left + frame.Width * 0.33413f, frame.Top + frame.Height * 0.1784f);
			bezier3Path.LineTo(frame.Left + frame.Width * 0.52151f, frame.Top + frame.Height * 0.1784f);
			bezier3Path.LineTo(frame.Left + frame.Width * 0.52151f, frame.Top + frame.Height * 0.17841f);
			bezier3Path.Close();

			// The same paint reset and setup is repeated before each fill, so every shape starts
			// from default paint state and the steps can be reordered or removed independently.
			fillPainter.Reset();
			fillPainter.IsAntialias = true;
			fillPainter.Style = SkiaSharp.SKPaintStyle.Fill;
			fillPainter.Color = colorNormal;
			canvas.DrawPath(bezier3Path, fillPainter);

			// Bowtie Bottom
			var bezier4Path = HeaderPaths.HeaderPathG;
			// This block mirrors the one above it vertically: it spans 45.9%–59.7% of the height,
			// and its notch rises from the top edge down to 54.2%. The two notches therefore open
			// toward each other across the gap between rows, which runs from 31.6% to 45.9%. Its x
			// positions sit 0.551% of the width to the right of the top block's.
			bezier4Path.Reset();
			bezier4Path.MoveTo(frame.Left + frame.Width * 0.52702f, frame.Top + frame.Height * 0.59723f);
			bezier4Path.CubicTo(frame.Left + frame.Width * 0.52702f, frame.Top + frame.Height * 0.59724f, frame.Left + frame.Width * 0.52702f, frame.Top + frame.Height * 0.54213f, frame.Left + frame.Width * 0.52702f, frame.Top + frame.Height * 0.54213f);
			bezier4Path.CubicTo(frame.Left + frame.Width * 0.52702f, frame.Top + frame.Height * 0.50377f, frame.Left + frame.Width * 0.52702f, frame.Top + frame.Height * 0.45947f, frame.Left + frame.Width * 0.52702f, frame.Top + frame.Height * 0.45947f);
			bezier4Path.LineTo(frame.Left + frame.Width * 0.47191f, frame.Top + frame.Height * 0.45947f);
			bezier4Path.CubicTo(frame.Left + frame.Width * 0.47191f, frame.Top + frame.Height * 0.45947f, frame.Left + frame.Width * 0.47191f, frame.Top + frame.Height * 0.50377f, frame.Left + frame.Width * 0.47191f, frame.Top + frame.Height * 0.54213f);
			bezier4Path.LineTo(frame.Left + frame.Width * 0.39476f, frame.Top + frame.Height * 0.54213f);
			bezier4Path.CubicTo(frame.Left + frame.Width * 0.39476f, frame.Top + frame.Height * 0.50377f, frame.Left + frame.Width * 0.39476f, frame.Top + frame.Height * 0.45947f, frame.Left + frame.Width * 0.39476f, frame.Top + frame.Height * 0.45947f);
			bezier4Path.LineTo(frame.Left + frame.Width * 0.33964f, frame.Top + frame.Height * 0.45947f);
			bezier4Path.CubicTo(frame.Left + frame.Width * 0.33964f, frame.Top + frame.Height * 0.45947f, frame.Left + frame.Width * 0.33964f, frame.Top + frame.Height * 0.50377f, frame.Left + frame.Width * 0.33964f, frame.Top + frame.Height * 0.54213f);
			bezier4Path.CubicTo(frame.Left + frame.Width * 0.33964f, frame.Top + frame.Height * 0.54213f, frame.Left + frame.Width * 0.33964f, frame.Top + frame.Height * 0.59724f,frame.Left + frame.Width * 0.33964f, frame.Top + frame.Height * 0.59724f);
			bezier4Path.LineTo(frame.Left + frame.Width * 0.52702f, frame.Top + frame.Height * 0.59724f);
			bezier4Path.LineTo(frame.Left + frame.Width * 0.52702f, frame.Top + frame.Height * 0.59723f);
			bezier4Path.Close();

			fillPainter.Reset();
			fillPainter.IsAntialias = true;
			fillPainter.Style = SkiaSharp.SKPaintStyle.Fill;
			fillPainter.Color = colorNormal;
			canvas.DrawPath(bezier4Path, fillPainter);

			// Another Bowtie Top
			var bezier5Path = HeaderPaths.HeaderPathH;
			// This block has the same shape as the middle top block, shifted left by 0.22044 of
			// the width. For example, its right edge is 0.52151 − 0.22044 = 0.30107, and its notch
			// edge is 0.4664 − 0.22044 = 0.24596.
			bezier5Path.Reset();
			bezier5Path.MoveTo(frame.Left + frame.Width * 0.30107f, frame.Top + frame.Height * 0.17841f);
			bezier5Path.CubicTo(frame.Left + frame.Width * 0.30107f, frame.Top + frame.Height * 0.1784f, frame.Left + frame.Width * 0.30107f, frame.Top + frame.Height * 0.23351f,frame.Left + frame.Width * 0.30107f, frame.Top + frame.Height * 0.23351f);
			bezier5Path.CubicTo(frame.Left + frame.Width * 0.30107f, frame.Top + frame.Height * 0.27187f, frame.Left + frame.Width * 0.30107f, frame.Top + frame.Height * 0.31618f,frame.Left + frame.Width * 0.30107f, frame.Top + frame.Height * 0.31618f);
			bezier5Path.LineTo(frame.Left + frame.Width * 0.24596f, frame.Top + frame.Height * 0.31618f);
			bezier5Path.CubicTo(frame.Left + frame.Width * 0.24596f, frame.Top + frame.Height * 0.31618f, frame.Left + frame.Width * 0.24596f, frame.Top + frame.Height * 0.27187f,frame.Left + frame.Width * 0.24596f, frame.Top + frame.Height * 0.23351f);
			bezier5Path.LineTo(frame.Left + frame.Width * 0.1688f, frame.Top + frame.Height * 0.23351f);
			bezier5Path.CubicTo(frame.Left + frame.Width * 0.1688f, frame.Top + frame.Height * 0.27187f, frame.Left + frame.Width * 0.1688f, frame.Top + frame.Height * 0.31618f,frame.Left + frame.Width * 0.1688f, frame.Top + frame.Height * 0.31618f);
			bezier5Path.LineTo(frame.Left + frame.Width * 0.11369f, frame.Top + frame.Height * 0.31618f);
			bezier5Path.CubicTo(frame.Left + frame.Width * 0.11369f, frame.Top + frame.Height * 0.31618f, frame.Left + frame.Width * 0.11369f, frame.Top + frame.Height * 0.27187f,frame.Left + frame.Width * 0.11369f, frame.Top + frame.Height * 0.23351f);
			bezier5Path.CubicTo(frame.Left + frame.Width * 0.11369f, frame.Top + frame.Height * 0.23351f, frame.Left + frame.Width * 0.11369f, frame.Top + frame.Height * 0.1784f,frame.Left + frame.Width * 0.11369f, frame.Top + frame.Height * 0.1784f);
			bezier5Path.LineTo(frame.Left + frame.Width * 0.30107f, frame.Top + frame.Height * 0.1784f);
			bezier5Path.LineTo(frame.Left + frame.Width * 0.30107f, frame.Top + frame.Height * 0.17841f);
			bezier5Path.Close();

			fillPainter.Reset();
			fillPainter.IsAntialias = true;
			fillPainter.Style = SkiaSharp.SKPaintStyle.Fill;
			fillPainter.Color = colorNormal;
			canvas.DrawPath(bezier5Path, fillPainter);

			// Another Bowtie Bottom
			var bezier6Path = HeaderPaths.HeaderPathI;
			// This is the mirrored bottom counterpart of the left top block, shifted left by the
			// same 0.22044 from the middle bottom block: 0.52702 − 0.22044 = 0.30658.
			bezier6Path.Reset();
			bezier6Path.MoveTo(frame.Left + frame.Width * 0.30658f, frame.Top + frame.Height * 0.59723f);
			bezier6Path.CubicTo(frame.Left + frame.Width * 0.30658f, frame.Top + frame.Height * 0.59724f, frame.Left + frame.Width * 0.30658f, frame.Top + frame.Height * 0.54213f, frame.Left + frame.Width * 0.30658f, frame.Top + frame.Height * 0.54213f);
			bezier6Path.CubicTo(frame.Left + frame.Width * 0.30658f, frame.Top + frame.Height * 0.50377f, frame.Left + frame.Width * 0.30658f, frame.Top + frame.Height * 0.45947f, frame.Left + frame.Width * 0.30658f, frame.Top + frame.Height * 0.45947f);
			bezier6Path.LineTo(frame.Left + frame.Width * 0.25147f, frame.Top + frame.Height * 0.45947f);
			bezier6Path.CubicTo(frame.Left + frame.Width * 0.25147f, frame.Top + frame.Height * 0.45947f, frame.Left + frame.Width * 0.25147f, frame.Top + frame.Height * 0.50377f, frame.Left + frame.Width * 0.25147f, frame.Top + frame.Height * 0.54213f);
			bezier6Path.LineTo(frame.Left + frame.Width * 0.17431f, frame.Top + frame.Height * 0.54213f);
			bezier6Path.CubicTo(frame.Left + frame.Width * 0.17431f, frame.Top + frame.Height * 0.50377f, frame.Left + frame.Width * 0.17431f, frame.Top + frame.Height * 0.45947f, frame.Left + frame.Width * 0.17431f, frame.Top + frame.Height * 0.45947f);
			bezier6Path.LineTo(frame.Left + frame.Width * 0.1192f, frame.Top + frame.Height * 0.45947f);
			bezier6Path.CubicTo(frame.Left + frame.Width * 0.1192f, frame.Top + frame.Height * 0.45947f, frame.Left + frame.Width * 0.1192f, frame.Top + frame.Height * 0.50377f, frame.Left + frame.Width * 0.1192f, frame.Top + frame.Height * 0.54213f);
			bezier6Path.CubicTo(frame.Left + frame.Width * 0.1192f, frame.Top + frame.Height * 0.54213f, frame.Left + frame.Width * 0.1192f, frame.Top + frame.Height * 0.59724f,frame.Left + frame.Width * 0.1192f, frame.Top + frame.Height * 0.59724f);
			bezier6Path.LineTo(frame.Left + frame.Width * 0.30658f, frame.Top + frame.Height * 0.59724f);
			bezier6Path.LineTo(frame.Left + frame.Width * 0.30658f, frame.Top + frame.Height * 0.59723f);
			bezier6Path.Close();

			fillPainter.Reset();
			fillPainter.IsAntialias = true;
			fillPainter.Style = SkiaSharp.SKPaintStyle.Fill;
			fillPainter.Color = colorNormal;
			canvas.DrawPath(bezier6Path, fillPainter);

			// Another Another Bowtie Top
			var bezier7Path = HeaderPaths.HeaderPathJ;
			// This block has the same shape as the middle top block, shifted right by 0.22596 of
			// the width, for example 0.52151 + 0.22596 = 0.74747. The gaps between the three top
			// blocks are therefore unequal, 0.03306 on the left and 0.03858 on the right.
			bezier7Path.Reset();
			bezier7Path.MoveTo(frame.Left + frame.Width * 0.74747f, frame.Top + frame.Height * 0.17841f);
			bezier7Path.CubicTo(frame.Left + frame.Width * 0.74747f, frame.Top + frame.Height * 0.1784f, frame.Left + frame.Width * 0.74747f, frame.Top + frame.Height * 0.23351f,frame.Left + frame.Width * 0.74747f, frame.Top + frame.Height * 0.23351f);
			bezier7Path.CubicTo(frame.Left + frame.Width * 0.74747f, frame.Top + frame.Height * 0.27187f, frame.Left + frame.Width * 0.74747f, frame.Top + frame.Height * 0.31618f,frame.Left + frame.Width * 0.74747f, frame.Top + frame.Height * 0.31618f);
			bezier7Path.LineTo(frame.Left + frame.Width * 0.69236f, frame.Top + frame.Height * 0.31618f);
			bezier7Path.CubicTo(frame.Left + frame.Width * 0.69236f, frame.Top + frame.Height * 0.31618f, frame.Left + frame.Width * 0.69236f, frame.Top + frame.Height * 0.27187f,frame.Left + frame.Width * 0.69236f, frame.Top + frame.Height * 0.23351f);
			bezier7Path.LineTo(frame.Left + frame.Width * 0.6152f, frame.Top + frame.Height * 0.23351f);
			bezier7Path.CubicTo(frame.Left + frame.Width * 0.6152f, frame.Top + frame.Height * 0.27187f, frame.Left + frame.Width * 0.6152f, frame.Top + frame.Height * 0.31618f,frame.Left + frame.Width * 0.6152f, frame.Top + frame.Height * 0.31618f);
			bezier7Path.LineTo(frame.Left + frame.Width * 0.56009f, frame.Top + frame.Height * 0.31618f);
			bezier7Path.CubicTo(frame.Left + frame.Width * 0.56009f, frame.Top + frame.Height * 0.31618f, frame.Left + frame.Width * 0.56009f, frame.Top + frame.Height * 0.27187f,frame.Left + frame.Width * 0.56009f, frame.Top + frame.Height * 0.23351f);
			bezier7Path.CubicTo(frame.Left + frame.Width * 0.56009f, frame.Top + frame.Height * 0.23351f, frame.Left + frame.Width * 0.56009f, frame.Top + frame.Height * 0.1784f,frame.Left + frame.Width * 0.56009f, frame.Top + frame.Height * 0.1784f);
			bezier7Path.LineTo(frame.Left + frame.Width * 0.74747f, frame.Top + frame.Height * 0.1784f);
			bezier7Path.LineTo(frame.Left + frame.Width * 0.74747f, frame.Top + frame.Height * 0.17841f);
			bezier7Path.Close();

			fillPainter.Reset();
			fillPainter.IsAntialias = true;
			fillPainter.Style = SkiaSharp.SKPaintStyle.Fill;
			fillPainter.Color = colorNormal;
			canvas.DrawPath(bezier7Path, fillPainter);

			// Another Another Bowtie Bottom
			var bezier8Path = HeaderPaths.HeaderPathK;
			// This is the right bottom block, shifted right by 0.22596 from the middle bottom
			// block (0.52702 + 0.22596 = 0.75298), completing the three-by-two grid of blocks.
			bezier8Path.Reset();
			bezier8Path.MoveTo(frame.Left + frame.Width * 0.75298f, frame.Top + frame.Height * 0.59723f);
			bezier8Path.CubicTo(frame.Left + frame.Width * 0.75298f, frame.Top + frame.Height * 0.59724f, frame.Left + frame.Width * 0.75298f, frame.Top + frame.Height * 0.54213f, frame.Left + frame.Width * 0.75298f, frame.Top + frame.Height * 0.54213f);
			bezier8Path.CubicTo(frame.Left + frame.Width * 0.75298f, frame.Top + frame.Height * 0.50377f, frame.Left + frame.Width * 0.75298f, frame.Top + frame.Height * 0.45947f, frame.Left + frame.Width * 0.75298f, frame.Top + frame.Height * 0.45947f);
			bezier8Path.LineTo(frame.Left + frame.Width * 0.69787f, frame.Top + frame.Height * 0.45947f);
			bezier8Path.CubicTo(frame.Left + frame.Width * 0.69787f, frame.Top + frame.Height * 0.45947f, frame.Left + frame.Width * 0.69787f, frame.Top + frame.Height * 0.50377f, frame.Left + frame.Width * 0.69787f, frame.Top + frame.Height * 0.54213f);
			bezier8Path.LineTo(frame.Left + frame.Width * 0.62071f, frame.Top + frame.Height * 0.54213f);
			bezier8Path.CubicTo(frame.Left + frame.Width * 0.62071f, frame.Top + frame.Height * 0.50377f, frame.Left + frame.Width * 0.62071f, frame.Top + frame.Height * 0.45947f, frame.Left + frame.Width * 0.62071f, frame.Top + frame.Height * 0.45947f);
			bezier8Path.LineTo(frame.Left + frame.Width * 0.5656f, frame.Top + frame.Height * 0.45947f);
			bezier8Path.CubicTo(frame.Left + frame.Width * 0.5656f, frame.Top + frame.Height * 0.45947f, frame.Left + frame.Width * 0.5656f, frame.Top + frame.Height * 0.50377f, frame.Left + frame.Width * 0.5656f, frame.Top + frame.Height * 0.54213f);
			bezier8Path.CubicTo(frame.Left + frame.Width * 0.5656f, frame.Top + frame.Height * 0.54213f, frame.Left + frame.Width * 0.5656f, frame.Top + frame.Height * 0.59724f,frame.Left + frame.Width * 0.5656f, frame.Top + frame.Height * 0.59724f);
			bezier8Path.LineTo(frame.Left + frame.Width * 0.75298f, frame.Top + frame.Height * 0.59724f);
			bezier8Path.LineTo(frame.Left + frame.Width * 0.75298f, frame.Top + frame.Height * 0.59723f);
			bezier8Path.Close();

			// After this final fill, the shared paint stays configured with this colour and fill
			// style. Any later user of HeaderPaths.HeaderPaint sees that state unless it resets
			// the paint, as each step here does.
			fillPainter.Reset();
			fillPainter.IsAntialias = true;
			fillPainter.Style = SkiaSharp.SKPaintStyle.Fill;
			fillPainter.Color = colorNormal;
			canvas.DrawPath(bezier8Path, fillPainter);
		}
	}
}
