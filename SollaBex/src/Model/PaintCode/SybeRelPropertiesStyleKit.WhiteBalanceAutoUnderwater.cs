/*
 * Renders one scalable icon onto a SkiaSharp canvas as two filled paths, each preceded by its own
 * drop-shadow pass, with every coordinate given as a fraction of the caller's frame. The method
 * rebuilds ShapeGroup12.Path1 (fishPath) first and then ShapeGroup12.Path2 (textLayer_Path). For
 * each path it resets the shared ShapeGroup12.Paint1, paints the offset shadow inside a pair of
 * isolated layers, and then fills the path with the colour built from r, g and b. The paths, the
 * paint and the shadow objects belong to ShapeGroup12 and are not created per call, so each use
 * resets them before drawing. showShadow only chooses which shadow object supplies the offset and
 * colour; both shadow passes run either way.
 */
using SkiaSharp;

namespace SollaBex.Model.PaintCode
{
	public partial class SybeRelPropertiesStyleKit
	{
		/// <summary>
		/// r, g and b are colour channels expected in the range 0 to 1, and b comes after
		/// showShadow in the parameter list, so positional callers must keep that order. Every
		/// fraction used below lies between 0 and 1, so the shapes stay inside frame; only the
		/// shadow offset can move drawing past it. Every SaveLayer is matched by a Restore, so the
		/// canvas save depth and matrix are as the caller left them.
		/// </summary>
		public static void drawWhiteBalance_AutoUnderwater(SKCanvas canvas, SKRect frame, float r, float g, bool showShadow, float b)
		{
			// This paint belongs to ShapeGroup12 and is shared between calls. It is Reset before
			// each path is drawn, so state set by an earlier caller does not carry over.
			SKPaint skpaint = ShapeGroup12.Paint1;
			// Used when showShadow is true: black at alpha 191 of 255, about 75 percent opacity.
			PaintCodeShadow visibleShadow = ShapeGroup12.Shadow1.get(PaintCodeColor.colorByChangingAlpha(Helpers.ColorBlack, 191), 1f, 1f, 0f);
			// Used when showShadow is false. Its colour has alpha 0, so the shadow layer it
			// produces is fully transparent and leaves no visible mark, even though all the layer
			// work still runs.
			PaintCodeShadow hiddenShadow = ShapeGroup12.Shadow2.get(PaintCodeColor.colorByChangingAlpha(Helpers.ColorBlack, 0), 3f, 3f, 5f);
			// Each channel is scaled by 255, and the cast truncates toward zero: r = 0.5 gives
			// 127, r = 1 gives 255 and r = 0 gives 0. Alpha is fixed at 255, so the fill is always
			// opaque.
			SKColor fillColor = Helpers.ColorFromArgb(byte.MaxValue, (byte)(r * 255f), (byte)(g * 255f), (byte)(b * 255f));
			PaintCodeShadow shadowToUse = showShadow ? visibleShadow : hiddenShadow;
			SKPath fishPath = ShapeGroup12.Path1;
			// The path object is reused, so Reset clears the previous call's segments; without it,
			// the new segments would be appended to the old ones. Reset also restores the default
			// winding fill rule.
			fishPath.Reset();
			// Every point is computed as frame.Left + frame.Width * fx and frame.Top +
			// frame.Height * fy. For a frame at (10, 20) of size 100 by 200, this first point
			// lands at (34.275, 146.086). This first closed subpath is a near-circle built from
			// cubic arcs, centred at (0.24275, 0.66304) with a radius of about 0.0326 of the
			// frame.
			fishPath.MoveTo(frame.Left + frame.Width * 0.24275f, frame.Top + frame.Height * 0.63043f);
			fishPath.CubicTo(frame.Left + frame.Width * 0.22474f, frame.Top + frame.Height * 0.63043f, frame.Left + frame.Width * 0.21014f, frame.Top + frame.Height * 0.64503f, frame.Left + frame.Width * 0.21014f, frame.Top + frame.Height * 0.66304f);
			fishPath.CubicTo(frame.Left + frame.Width * 0.21014f, frame.Top + frame.Height * 0.68105f, frame.Left + frame.Width * 0.22474f, frame.Top + frame.Height * 0.69565f, frame.Left + frame.Width * 0.24275f, frame.Top + frame.Height * 0.69565f);
			fishPath.CubicTo(frame.Left + frame.Width * 0.26076f, frame.Top + frame.Height * 0.69565f, frame.Left + frame.Width * 0.27536f, frame.Top + frame.Height * 0.68105f, frame.Left + frame.Width * 0.27536f, frame.Top + frame.Height * 0.66304f);
			fishPath.CubicTo(frame.Left + frame.Width * 0.27536f, frame.Top + frame.Height * 0.65344f, frame.Left + frame.Width * 0.27121f, frame.Top + frame.Height * 0.6448f, frame.Left + frame.Width * 0.2646f, frame.Top + frame.Height * 0.63883f);
			fishPath.CubicTo(frame.Left + frame.Width * 0.25882f, frame.Top + frame.Height * 0.63361f, frame.Left + frame.Width * 0.25116f, frame.Top + frame.Height * 0.63043f, frame.Left + frame.Width * 0.24275f, frame.Top + frame.Height * 0.63043f);
			fishPath.Close();
			// The second subpath is the large outline, starting at its upper point. It runs in the
			// opposite direction to the small loop, which sits wholly inside it. Under the winding
			// fill rule, the loop therefore comes out as a hole that shows whatever lies behind.
			fishPath.MoveTo(frame.Left + frame.Width * 0.4157f, frame.Top + frame.Height * 0.5145f);
			fishPath.CubicTo(frame.Left + frame.Width * 0.50606f, frame.Top + frame.Height * 0.51651f, frame.Left + frame.Width * 0.6096f, frame.Top + frame.Height * 0.54324f, frame.Left + frame.Width * 0.72521f, frame.Top + frame.Height * 0.65019f);
			fishPath.CubicTo(frame.Left + frame.Width * 0.81326f, frame.Top + frame.Height * 0.58696f, frame.Left + frame.Width * 0.8209f, frame.Top + frame.Height * 0.58696f, frame.Left + frame.Width * 0.92029f, frame.Top + frame.Height * 0.53866f);
			fishPath.CubicTo(frame.Left + frame.Width * 0.92029f, frame.Top + frame.Height * 0.67014f, frame.Left + frame.Width * 0.91921f, frame.Top + frame.Height * 0.78586f, frame.Left + frame.Width * 0.92029f, frame.Top + frame.Height * 0.90902f);
			fishPath.CubicTo(frame.Left + frame.Width * 0.83213f, frame.Top + frame.Height * 0.87326f, frame.Left + frame.Width * 0.83619f, frame.Top + frame.Height * 0.86876f, frame.Left + frame.Width * 0.72421f, frame.Top + frame.Height * 0.79092f);
			fishPath.CubicTo(frame.Left + frame.Width * 0.61349f, frame.Top + frame.Height * 0.93182f, frame.Left + frame.Width * 0.50033f, frame.Top + frame.Height * 0.94928f, frame.Left + frame.Width * 0.4157f, frame.Top + frame.Height * 0.94928f);
			fishPath.CubicTo(frame.Left + frame.Width * 0.29338f, frame.Top + frame.Height * 0.94928f, frame.Left + frame.Width * 0.16836f, frame.Top + frame.Height * 0.88835f, frame.Left + frame.Width * 0.08696f, frame.Top + frame.Height * 0.74315f);
			fishPath.CubicTo(frame.Left + frame.Width * 0.17126f, frame.Top + frame.Height * 0.59118f, frame.Left + frame.Width * 0.27907f, frame.Top + frame.Height * 0.51147f, frame.Left + frame.Width * 0.4157f, frame.Top + frame.Height * 0.5145f);
			fishPath.Close();
			// Clearing the shared paint here means the shadow clone taken below starts from
			// defaults plus antialiasing.
			skpaint.Reset();
			skpaint.IsAntialias = true;
			// The outer layer isolates the whole shadow. The translation and the blended drawing
			// inside it reach the canvas only as a single composite, when the matching Restore
			// runs.
			SKPaint skpaint2 = Helpers.PaintWithAlpha(byte.MaxValue);
			canvas.SaveLayer(skpaint2);
			// The offset is applied inside the layer so that the later Restore undoes it. The fill
			// is therefore drawn unshifted, while the shadow sits dx, dy away from it.
			canvas.Translate(shadowToUse.dx, shadowToUse.dy);
			// A clone receives the blur and blend settings instead of the shared paint, so the
			// later fill does not inherit them. The clone is disposed once the shadow is finished.
			SKPaint skpaint4 = skpaint.Clone();
			shadowToUse.setBlurOfPaint(skpaint4);
			// The silhouette is drawn in the paint's default colour. Only its coverage matters
			// here, because the step below repaints it.
			canvas.DrawPath(fishPath, skpaint4);
			// With SrcIn, the inner layer's solid colour is kept only where the blurred silhouette
			// already has coverage, turning the silhouette into a shadow of shadowToUse.color
			// with the silhouette's alpha.
			skpaint4.BlendMode = SKBlendMode.SrcIn;
			canvas.SaveLayer(skpaint4);
			// Src overwrites the entire inner layer with the shadow colour, alpha included,
			// whatever was there before. For hiddenShadow, this means fully transparent.
			canvas.DrawColor(shadowToUse.color, SKBlendMode.Src);
			// Closing the inner layer is the point at which the SrcIn composite is applied onto
			// the silhouette.
			canvas.Restore();
			skpaint4.Dispose();
			// Closing the outer layer composites the finished shadow onto the canvas and drops the
			// translation. This happens before the fill is painted over it.
			canvas.Restore();
			skpaint.Style = SKPaintStyle.Fill;
			skpaint.Color = fillColor;
			// Drawn after the shadow so the shape covers it, leaving only the offset part of the
			// shadow visible around the edges.
			canvas.DrawPath(fishPath, skpaint);
			// A second shared path, rebuilt in the same way as fishPath: Reset first, then the
			// subpaths follow.
			SKPath textLayer_Path = ShapeGroup12.Path2;
			textLayer_Path.Reset();
			// First of several inner closed subpaths. All of them lie within the outer rounded
			// rectangle that ends this path. This one, and the others that sit inside another
			// inner outline, run the same way as that rectangle.
			textLayer_Path.MoveTo(frame.Left + frame.Width * 0.75178f, frame.Top + frame.Height * 0.1611f);
			textLayer_Path.CubicTo(frame.Left + frame.Width * 0.75877f, frame.Top + frame.Height * 0.16195f, frame.Left + frame.Width * 0.76403f, frame.Top + frame.Height * 0.16438f, frame.Left + frame.Width * 0.76756f, frame.Top + frame.Height * 0.16839f);
			textLayer_Path.CubicTo(frame.Left + frame.Width * 0.7711f, frame.Top + frame.Height * 0.1724f, frame.Left + frame.Width * 0.77287f, frame.Top + frame.Height * 0.17762f, frame.Left + frame.Width * 0.77287f, frame.Top + frame.Height * 0.18403f);
			textLayer_Path.CubicTo(frame.Left + frame.Width * 0.77287f, frame.Top + frame.Height * 0.19073f, frame.Left + frame.Width * 0.77082f, frame.Top + frame.Height * 0.19613f, frame.Left + frame.Width * 0.76671f, frame.Top + frame.Height * 0.20024f);
			textLayer_Path.CubicTo(frame.Left + frame.Width * 0.76261f, frame.Top + frame.Height * 0.20434f, frame.Left + frame.Width * 0.75697f, frame.Top + frame.Height * 0.20682f, frame.Left + frame.Width * 0.7498f, frame.Top + frame.Height * 0.20767f);
			textLayer_Path.CubicTo(frame.Left + frame.Width * 0.74584f, frame.Top + frame.Height * 0.20814f, frame.Left + frame.Width * 0.7357f, frame.Top + frame.Height * 0.20838f, frame.Left + frame.Width * 0.71937f, frame.Top + frame.Height * 0.20838f);
			textLayer_Path.LineTo(frame.Left + frame.Width * 0.69192f, frame.Top + frame.Height * 0.20838f);
			textLayer_Path.LineTo(frame.Left + frame.Width * 0.69192f, frame.Top + frame.Height * 0.1604f);
			textLayer_Path.LineTo(frame.Left + frame.Width * 0.71598f, frame.Top + frame.Height * 0.1604f);
			textLayer_Path.CubicTo(frame.Left + frame.Width * 0.7357f, frame.Top + frame.Height * 0.1604f, frame.Left + frame.Width * 0.74763f, frame.Top + frame.Height * 0.16063f, frame.Left + frame.Width * 0.75178f, frame.Top + frame.Height * 0.1611f);
			textLayer_Path.Close();
			// A small enclosed triangle that sits inside the outline beginning further down at
			// (0.287, 0.12586). Like the subpath above it, it winds the same way as the outer
			// rectangle.
			textLayer_Path.MoveTo(frame.Left + frame.Width * 0.26436f, frame.Top + frame.Height * 0.17428f);
			textLayer_Path.CubicTo(frame.Left + frame.Width * 0.26435f, frame.Top + frame.Height * 0.17427f, frame.Left + frame.Width * 0.29294f, frame.Top + frame.Height * 0.25126f, frame.Left + frame.Width * 0.29294f, frame.Top + frame.Height * 0.25126f);
			textLayer_Path.LineTo(frame.Left + frame.Width * 0.23633f, frame.Top + frame.Height * 0.25126f);
			textLayer_Path.CubicTo(frame.Left + frame.Width * 0.23633f, frame.Top + frame.Height * 0.25126f, frame.Left + frame.Width * 0.23955f, frame.Top + frame.Height * 0.24241f, frame.Left + frame.Width * 0.24381f, frame.Top + frame.Height * 0.23072f);
			textLayer_Path.CubicTo(frame.Left + frame.Width * 0.25211f, frame.Top + frame.Height * 0.20791f, frame.Left + frame.Width * 0.26435f, frame.Top + frame.Height * 0.17427f, frame.Left + frame.Width * 0.26435f, frame.Top + frame.Height * 0.17427f);
			textLayer_Path.LineTo(frame.Left + frame.Width * 0.26436f, frame.Top + frame.Height * 0.17428f);
			textLayer_Path.Close();
			// This outline is built only from straight segments. Its top edge runs leftward and
			// its bottom edge rightward, which is opposite to the outer rectangle's direction.
			textLayer_Path.MoveTo(frame.Left + frame.Width * 0.62851f, frame.Top + frame.Height * 0.12586f);
			textLayer_Path.LineTo(frame.Left + frame.Width * 0.58633f, frame.Top + frame.Height * 0.12586f);
			textLayer_Path.LineTo(frame.Left + frame.Width * 0.55449f, frame.Top + frame.Height * 0.27079f);
			textLayer_Path.LineTo(frame.Left + frame.Width * 0.51812f, frame.Top + frame.Height * 0.12586f);
			textLayer_Path.LineTo(frame.Left + frame.Width * 0.4683f, frame.Top + frame.Height * 0.12586f);
			textLayer_Path.LineTo(frame.Left + frame.Width * 0.43037f, frame.Top + frame.Height * 0.26839f);
			textLayer_Path.LineTo(frame.Left + frame.Width * 0.39909f, frame.Top + frame.Height * 0.12586f);
			textLayer_Path.LineTo(frame.Left + frame.Width * 0.3562f, frame.Top + frame.Height * 0.12586f);
			textLayer_Path.LineTo(frame.Left + frame.Width * 0.40574f, frame.Top + frame.Height * 0.33335f);
			textLayer_Path.LineTo(frame.Left + frame.Width * 0.45117f, frame.Top + frame.Height * 0.33335f);
			textLayer_Path.LineTo(frame.Left + frame.Width * 0.49236f, frame.Top + frame.Height * 0.17823f);
			textLayer_Path.LineTo(frame.Left + frame.Width * 0.53368f, frame.Top + frame.Height * 0.33335f);
			textLayer_Path.LineTo(frame.Left + frame.Width * 0.57812f, frame.Top + frame.Height * 0.33335f);
			textLayer_Path.LineTo(frame.Left + frame.Width * 0.62851f, frame.Top + frame.Height * 0.12586f);
			textLayer_Path.Close();
			// Another enclosed subpath, lying inside the outline that follows. It is traced in the
			// same direction as the first inner subpath.
			textLayer_Path.MoveTo(frame.Left + frame.Width * 0.76289f, frame.Top + frame.Height * 0.24588f);
			textLayer_Path.CubicTo(frame.Left + frame.Width * 0.7686f, frame.Top + frame.Height * 0.24786f, frame.Left + frame.Width * 0.77297f, frame.Top + frame.Height * 0.25102f, frame.Left + frame.Width * 0.77599f, frame.Top + frame.Height * 0.25536f);
			textLayer_Path.CubicTo(frame.Left + frame.Width * 0.779f, frame.Top + frame.Height * 0.2597f, frame.Left + frame.Width * 0.78051f, frame.Top + frame.Height * 0.26499f, frame.Left + frame.Width * 0.78051f, frame.Top + frame.Height * 0.27122f);
			textLayer_Path.CubicTo(frame.Left + frame.Width * 0.78051f, frame.Top + frame.Height * 0.27858f, frame.Left + frame.Width * 0.77856f, frame.Top + frame.Height * 0.28445f, frame.Left + frame.Width * 0.77464f, frame.Top + frame.Height * 0.28884f);
			textLayer_Path.CubicTo(frame.Left + frame.Width * 0.77072f, frame.Top + frame.Height * 0.29322f, frame.Left + frame.Width * 0.76565f, frame.Top + frame.Height * 0.29598f, frame.Left + frame.Width * 0.75943f, frame.Top + frame.Height * 0.29712f);
			textLayer_Path.CubicTo(frame.Left + frame.Width * 0.75537f, frame.Top + frame.Height * 0.29797f, frame.Left + frame.Width * 0.74579f, frame.Top + frame.Height * 0.29839f, frame.Left + frame.Width * 0.7307f, frame.Top + frame.Height * 0.29839f);
			textLayer_Path.LineTo(frame.Left + frame.Width * 0.69192f, frame.Top + frame.Height * 0.29839f);
			textLayer_Path.LineTo(frame.Left + frame.Width * 0.69192f, frame.Top + frame.Height * 0.24291f);
			textLayer_Path.LineTo(frame.Left + frame.Width * 0.72574f, frame.Top + frame.Height * 0.24291f);
			textLayer_Path.CubicTo(frame.Left + frame.Width * 0.7448f, frame.Top + frame.Height * 0.24291f, frame.Left + frame.Width * 0.75719f, frame.Top + frame.Height * 0.2439f, frame.Left + frame.Width * 0.76289f, frame.Top + frame.Height * 0.24588f);
			textLayer_Path.Close();
			// The outline that encloses the two subpaths starting at (0.75178, 0.1611) and
			// (0.76289, 0.24588). Like the straight-segment outline, it runs against the outer
			// rectangle.
			textLayer_Path.MoveTo(frame.Left + frame.Width * 0.73296f, frame.Top + frame.Height * 0.12586f);
			textLayer_Path.LineTo(frame.Left + frame.Width * 0.65002f, frame.Top + frame.Height * 0.12586f);
			textLayer_Path.LineTo(frame.Left + frame.Width * 0.65002f, frame.Top + frame.Height * 0.33335f);
			textLayer_Path.LineTo(frame.Left + frame.Width * 0.72065f, frame.Top + frame.Height * 0.33335f);
			textLayer_Path.CubicTo(frame.Left + frame.Width * 0.74735f, frame.Top + frame.Height * 0.33316f, frame.Left + frame.Width * 0.76419f, frame.Top + frame.Height * 0.33269f, frame.Left + frame.Width * 0.77117f, frame.Top + frame.Height * 0.33193f);
			textLayer_Path.CubicTo(frame.Left + frame.Width * 0.78231f, frame.Top + frame.Height * 0.33071f, frame.Left + frame.Width * 0.79167f, frame.Top + frame.Height * 0.32743f, frame.Left + frame.Width * 0.79927f, frame.Top + frame.Height * 0.3221f);
			textLayer_Path.CubicTo(frame.Left + frame.Width * 0.80686f, frame.Top + frame.Height * 0.31677f, frame.Left + frame.Width * 0.81285f, frame.Top + frame.Height * 0.30964f, frame.Left + frame.Width * 0.81724f, frame.Top + frame.Height * 0.30072f);
			textLayer_Path.CubicTo(frame.Left + frame.Width * 0.82163f, frame.Top + frame.Height * 0.29181f, frame.Left + frame.Width * 0.82382f, frame.Top + frame.Height * 0.28263f, frame.Left + frame.Width * 0.82382f, frame.Top + frame.Height * 0.2732f);
			textLayer_Path.CubicTo(frame.Left + frame.Width * 0.82382f, frame.Top + frame.Height * 0.26121f, frame.Left + frame.Width * 0.82043f, frame.Top + frame.Height * 0.25079f, frame.Left + frame.Width * 0.81363f, frame.Top + frame.Height * 0.24192f);
			textLayer_Path.CubicTo(frame.Left + frame.Width * 0.80684f, frame.Top + frame.Height * 0.23305f, frame.Left + frame.Width * 0.79712f, frame.Top + frame.Height * 0.22678f, frame.Left + frame.Width * 0.78448f, frame.Top + frame.Height * 0.2231f);
			textLayer_Path.CubicTo(frame.Left + frame.Width * 0.79344f, frame.Top + frame.Height * 0.21904f, frame.Left + frame.Width * 0.80054f, frame.Top + frame.Height * 0.21295f, frame.Left + frame.Width * 0.80578f, frame.Top + frame.Height * 0.20484f);
			textLayer_Path.CubicTo(frame.Left + frame.Width * 0.81101f, frame.Top + frame.Height * 0.19672f, frame.Left + frame.Width * 0.81363f, frame.Top + frame.Height * 0.18781f, frame.Left + frame.Width * 0.81363f, frame.Top + frame.Height * 0.17809f);
			textLayer_Path.CubicTo(frame.Left + frame.Width * 0.81363f, frame.Top + frame.Height * 0.16912f, frame.Left + frame.Width * 0.81151f, frame.Top + frame.Height * 0.16103f, frame.Left + frame.Width * 0.80726f, frame.Top + frame.Height * 0.15382f);
			textLayer_Path.CubicTo(frame.Left + frame.Width * 0.80302f, frame.Top + frame.Height * 0.1466f, frame.Left + frame.Width * 0.79771f, frame.Top + frame.Height * 0.14082f, frame.Left + frame.Width * 0.79134f, frame.Top + frame.Height * 0.13648f);
			textLayer_Path.CubicTo(frame.Left + frame.Width * 0.78497f, frame.Top + frame.Height * 0.13214f, frame.Left + frame.Width * 0.77775f, frame.Top + frame.Height * 0.12928f, frame.Left + frame.Width * 0.76969f, frame.Top + frame.Height * 0.12792f);
			textLayer_Path.CubicTo(frame.Left + frame.Width * 0.76162f, frame.Top + frame.Height * 0.12655f, frame.Left + frame.Width * 0.74938f, frame.Top + frame.Height * 0.12586f, frame.Left + frame.Width * 0.73296f, frame.Top + frame.Height * 0.12586f);
			textLayer_Path.Close();
			// An outline that encloses the small triangle. Its top edge runs leftward, against the
			// outer rectangle's direction.
			textLayer_Path.MoveTo(frame.Left + frame.Width * 0.287f, frame.Top + frame.Height * 0.12586f);
			textLayer_Path.LineTo(frame.Left + frame.Width * 0.2427f, frame.Top + frame.Height * 0.12586f);
			textLayer_Path.CubicTo(frame.Left + frame.Width * 0.2427f, frame.Top + frame.Height * 0.12586f, frame.Left + frame.Width * 0.22885f, frame.Top + frame.Height * 0.1614f, frame.Left + frame.Width * 0.21263f, frame.Top + frame.Height * 0.20307f);
			textLayer_Path.CubicTo(frame.Left + frame.Width * 0.18965f, frame.Top + frame.Height * 0.26207f, frame.Left + frame.Width * 0.16188f, frame.Top + frame.Height * 0.33335f, frame.Left + frame.Width * 0.16188f, frame.Top + frame.Height * 0.33335f);
			textLayer_Path.LineTo(frame.Left + frame.Width * 0.20632f, frame.Top + frame.Height * 0.33335f);
			textLayer_Path.LineTo(frame.Left + frame.Width * 0.22345f, frame.Top + frame.Height * 0.28622f);
			textLayer_Path.LineTo(frame.Left + frame.Width * 0.30639f, frame.Top + frame.Height * 0.28622f);
			textLayer_Path.LineTo(frame.Left + frame.Width * 0.3245f, frame.Top + frame.Height * 0.33335f);
			textLayer_Path.LineTo(frame.Left + frame.Width * 0.37007f, frame.Top + frame.Height * 0.33335f);
			textLayer_Path.LineTo(frame.Left + frame.Width * 0.287f, frame.Top + frame.Height * 0.12586f);
			textLayer_Path.Close();
			// The outer rounded rectangle spans 0.13 to 0.87 of the width and 0.05 to 0.43 of the
			// height, traced down its right side first. The inner outlines run the other way, so
			// under the winding rule they are cut out of the rectangle. The enclosed subpaths
			// inside them run the same way as the rectangle: for example, +1 - 1 + 1 = 1, so they
			// are filled again.
			textLayer_Path.MoveTo(frame.Left + frame.Width * 0.85959f, frame.Top + frame.Height * 0.0516f);
			textLayer_Path.CubicTo(frame.Left + frame.Width * 0.86416f, frame.Top + frame.Height * 0.05319f, frame.Left + frame.Width * 0.86712f, frame.Top + frame.Height * 0.05614f, frame.Left + frame.Width * 0.86848f, frame.Top + frame.Height * 0.05989f);
			textLayer_Path.CubicTo(frame.Left + frame.Width * 0.86957f, frame.Top + frame.Height * 0.06332f, frame.Left + frame.Width * 0.86957f, frame.Top + frame.Height * 0.06651f, frame.Left + frame.Width * 0.86957f, frame.Top + frame.Height * 0.07289f);
			textLayer_Path.LineTo(frame.Left + frame.Width * 0.86957f, frame.Top + frame.Height * 0.40538f);
			textLayer_Path.CubicTo(frame.Left + frame.Width * 0.86957f, frame.Top + frame.Height * 0.41176f, frame.Left + frame.Width * 0.86957f, frame.Top + frame.Height * 0.41495f, frame.Left + frame.Width * 0.86862f, frame.Top + frame.Height * 0.41783f);
			textLayer_Path.CubicTo(frame.Left + frame.Width * 0.86712f, frame.Top + frame.Height * 0.42213f, frame.Left + frame.Width * 0.86416f, frame.Top + frame.Height * 0.42509f, frame.Left + frame.Width * 0.86041f, frame.Top + frame.Height * 0.42645f);
			textLayer_Path.CubicTo(frame.Left + frame.Width * 0.85698f, frame.Top + frame.Height * 0.42754f, frame.Left + frame.Width * 0.85379f, frame.Top + frame.Height * 0.42754f, frame.Left + frame.Width * 0.84741f, frame.Top + frame.Height * 0.42754f);
			textLayer_Path.LineTo(frame.Left + frame.Width * 0.15259f, frame.Top + frame.Height * 0.42754f);
			textLayer_Path.CubicTo(frame.Left + frame.Width * 0.14621f, frame.Top + frame.Height * 0.42754f, frame.Left + frame.Width * 0.14302f, frame.Top + frame.Height * 0.42754f, frame.Left + frame.Width * 0.14014f, frame.Top + frame.Height * 0.42659f);
			textLayer_Path.CubicTo(frame.Left + frame.Width * 0.13584f, frame.Top + frame.Height * 0.42509f, frame.Left + frame.Width * 0.13288f, frame.Top + frame.Height * 0.42213f, frame.Left + frame.Width * 0.13152f, frame.Top + frame.Height * 0.41838f);
			textLayer_Path.CubicTo(frame.Left + frame.Width * 0.13043f, frame.Top + frame.Height * 0.41495f, frame.Left + frame.Width * 0.13043f, frame.Top + frame.Height * 0.41176f, frame.Left + frame.Width * 0.13043f, frame.Top + frame.Height * 0.40538f);
			textLayer_Path.LineTo(frame.Left + frame.Width * 0.13043f, frame.Top + frame.Height * 0.07289f);
			textLayer_Path.CubicTo(frame.Left + frame.Width * 0.13043f, frame.Top + frame.Height * 0.06651f, frame.Left + frame.Width * 0.13043f, frame.Top + frame.Height * 0.06332f, frame.Left + frame.Width * 0.13138f, frame.Top + frame.Height * 0.06045f);
			textLayer_Path.CubicTo(frame.Left + frame.Width * 0.13288f, frame.Top + frame.Height * 0.05614f, frame.Left + frame.Width * 0.13584f, frame.Top + frame.Height * 0.05319f, frame.Left + frame.Width * 0.13959f, frame.Top + frame.Height * 0.05182f);
			textLayer_Path.CubicTo(frame.Left + frame.Width * 0.14302f, frame.Top + frame.Height * 0.05074f, frame.Left + frame.Width * 0.14621f, frame.Top + frame.Height * 0.05074f, frame.Left + frame.Width * 0.15259f, frame.Top + frame.Height * 0.05074f);
			textLayer_Path.LineTo(frame.Left + frame.Width * 0.84741f, frame.Top + frame.Height * 0.05074f);
			textLayer_Path.CubicTo(frame.Left + frame.Width * 0.85379f, frame.Top + frame.Height * 0.05074f, frame.Left + frame.Width * 0.85698f, frame.Top + frame.Height * 0.05074f, frame.Left + frame.Width * 0.85986f, frame.Top + frame.Height * 0.05169f);
			textLayer_Path.LineTo(frame.Left + frame.Width * 0.85959f, frame.Top + frame.Height * 0.0516f);
			textLayer_Path.Close();
			// Reset again because Style and Color were set for the first fill. Without it, the
			// clone for the second shadow would start from fillColor, not from the defaults the
			// first shadow used.
			skpaint.Reset();
			skpaint.IsAntialias = true;
			SKPaint skpaint5 = Helpers.PaintWithAlpha(byte.MaxValue);
			canvas.SaveLayer(skpaint5);
			// The same shadow pass as for fishPath, repeated for this path with its own pair of
			// layers and its own clone.
			canvas.Translate(shadowToUse.dx, shadowToUse.dy);
			SKPaint skpaint7 = skpaint.Clone();
			shadowToUse.setBlurOfPaint(skpaint7);
			canvas.DrawPath(textLayer_Path, skpaint7);
			// As before, the blended silhouette becomes the mask for the shadow colour when the
			// inner layer closes.
			skpaint7.BlendMode = SKBlendMode.SrcIn;
			canvas.SaveLayer(skpaint7);
			canvas.DrawColor(shadowToUse.color, SKBlendMode.Src);
			canvas.Restore();
			skpaint7.Dispose();
			// Balances the outer SaveLayer above, leaving the canvas save depth and matrix as the
			// caller passed them.
			canvas.Restore();
			skpaint.Style = SKPaintStyle.Fill;
			skpaint.Color = fillColor;
			// The final fill uses the same opaque fillColor as fishPath, so both shapes always
			// share one colour.
			canvas.DrawPath(textLayer_Path, skpaint);
		}
	}
}
