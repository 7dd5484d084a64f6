/*
 * Draws two filled vector icons into a caller-given frame on an SKCanvas. drawCropRotate builds
 * one path of four closed outlines, with every point placed at a fixed fraction of the frame's
 * width and height. drawAspectRatio builds four rectangles whose edges are rounded to whole units
 * measured from the frame's origin. Both methods take their SKPaint and SKPath objects from
 * ShapeCache03 and ShapeCache04 instead of allocating them, reset each object before use and draw
 * at once, so the cached objects only ever hold the latest call's geometry and settings. The two
 * methods use different cache entries, so they can be called in any order.
 */
using System;
using SkiaSharp;

namespace SollaBex.Model.PaintCode
{
	public partial class SybeRelStyleKit
	{
		/// <summary>
		/// Every point is frame.Left or frame.Top plus a fixed fraction of frame.Width or
		/// frame.Height, so the icon stretches with the frame instead of keeping its own
		/// proportions. For example, with a frame at (0, 0) that is 100 wide and 200 high, the
		/// first point lands at (45.872, 189.654). Nothing is clipped here, and a zero width or
		/// height collapses every point onto one line, which leaves no visible fill.
		/// </summary>
		public static void drawCropRotate(SKCanvas canvas, SKRect frame)
		{
         //SKPaint is an instance, so better to reuse the cached one.
         var cropRotate = ShapeCache03.Paint03;
         
         // Built anew on each call from four byte values. It is stored into the paint only after
         // the paint's Reset further down, because that reset would otherwise wipe it.
         SKColor crop_Color = Helpers.ColorFromArgb(255, 0, 0, 0);
         
         // The path object is shared through ShapeCache03, so it still holds the previous call's
         // outlines until the Reset below.
         var cropRotatePath = ShapeCache03.Path03A;
         // Without this reset, each call would append another four outlines to the shared path,
         // and the path would grow on every draw.
         cropRotatePath.Reset();
         // First outline: a curved band about 0.055 of the width thick. It starts near the bottom
         // centre and sweeps left and up to about (0.05, 0.5), then comes back along a parallel
         // inner curve. It ends in a small hooked tip around (0.41 to 0.56, 0.81 to 0.95) before
         // returning to this start point.
         cropRotatePath.MoveTo(frame.Left + frame.Width * 0.45872f, frame.Top + frame.Height * 0.94827f);
         cropRotatePath.CubicTo(frame.Left + frame.Width * 0.38596f, frame.Top + frame.Height * 0.94138f, frame.Left + frame.Width * 0.31176f, frame.Top + frame.Height * 0.91484f, frame.Left + frame.Width * 0.25035f, frame.Top + frame.Height * 0.87375f);
         cropRotatePath.CubicTo(frame.Left + frame.Width * 0.13581f, frame.Top + frame.Height * 0.79711f, frame.Left + frame.Width * 0.06384f, frame.Top + frame.Height * 0.67468f, frame.Left + frame.Width * 0.05154f, frame.Top + frame.Height * 0.53555f);
         cropRotatePath.CubicTo(frame.Left + frame.Width * 0.0487f, frame.Top + frame.Height * 0.50335f, frame.Left + frame.Width * 0.04963f, frame.Top + frame.Height * 0.49152f, frame.Left + frame.Width * 0.05564f, frame.Top + frame.Height * 0.48364f);
         cropRotatePath.CubicTo(frame.Left + frame.Width * 0.06139f, frame.Top + frame.Height * 0.47609f, frame.Left + frame.Width * 0.07356f, frame.Top + frame.Height * 0.47094f, frame.Left + frame.Width * 0.0819f, frame.Top + frame.Height * 0.47252f);
         cropRotatePath.CubicTo(frame.Left + frame.Width * 0.09857f, frame.Top + frame.Height * 0.47567f, frame.Left + frame.Width * 0.10605f, frame.Top + frame.Height * 0.48715f, frame.Left + frame.Width * 0.10612f, frame.Top + frame.Height * 0.50967f);
         cropRotatePath.CubicTo(frame.Left + frame.Width * 0.10617f, frame.Top + frame.Height * 0.52932f, frame.Left + frame.Width * 0.11059f, frame.Top + frame.Height * 0.56507f, frame.Left + frame.Width * 0.11585f, frame.Top + frame.Height * 0.58837f);
         cropRotatePath.CubicTo(frame.Left + frame.Width * 0.12828f, frame.Top + frame.Height * 0.64347f, frame.Left + frame.Width * 0.15592f, frame.Top + frame.Height * 0.70047f, frame.Left + frame.Width * 0.19237f, frame.Top + frame.Height * 0.74622f);
         cropRotatePath.CubicTo(frame.Left + frame.Width * 0.21744f, frame.Top + frame.Height * 0.77769f, frame.Left + frame.Width * 0.25966f, frame.Top + frame.Height * 0.81504f, frame.Left + frame.Width * 0.29431f, frame.Top + frame.Height * 0.8364f);
         cropRotatePath.CubicTo(frame.Left + frame.Width * 0.32566f, frame.Top + frame.Height * 0.85573f, frame.Left + frame.Width * 0.37297f, frame.Top + frame.Height * 0.87536f, frame.Left + frame.Width * 0.40759f, frame.Top + frame.Height * 0.88339f);
         cropRotatePath.CubicTo(frame.Left + frame.Width * 0.42511f, frame.Top + frame.Height * 0.88746f, frame.Left + frame.Width * 0.4548f, frame.Top + frame.Height * 0.89219f, frame.Left + frame.Width * 0.45596f, frame.Top + frame.Height * 0.8911f);
         cropRotatePath.CubicTo(frame.Left + frame.Width * 0.45637f, frame.Top + frame.Height * 0.89072f, frame.Left + frame.Width * 0.44835f, frame.Top + frame.Height * 0.8819f, frame.Left + frame.Width * 0.43813f, frame.Top + frame.Height * 0.87151f);
         cropRotatePath.CubicTo(frame.Left + frame.Width * 0.4168f, frame.Top + frame.Height * 0.84984f, frame.Left + frame.Width * 0.41343f, frame.Top + frame.Height * 0.84319f, frame.Left + frame.Width * 0.41728f, frame.Top + frame.Height * 0.83035f);
         cropRotatePath.CubicTo(frame.Left + frame.Width * 0.42175f, frame.Top + frame.Height * 0.81542f, frame.Left + frame.Width * 0.43679f, frame.Top + frame.Height * 0.80693f, frame.Left + frame.Width * 0.45125f, frame.Top + frame.Height * 0.81118f);
         cropRotatePath.CubicTo(frame.Left + frame.Width * 0.45753f, frame.Top + frame.Height * 0.81302f, frame.Left + frame.Width * 0.46608f, frame.Top + frame.Height * 0.8207f, frame.Left + frame.Width * 0.50489f, frame.Top + frame.Height * 0.85935f);
         cropRotatePath.CubicTo(frame.Left + frame.Width * 0.55389f, frame.Top + frame.Height * 0.90814f, frame.Left + frame.Width * 0.55799f, frame.Top + frame.Height * 0.91353f, frame.Left + frame.Width * 0.55564f, frame.Top + frame.Height * 0.92598f);
         cropRotatePath.CubicTo(frame.Left + frame.Width * 0.55386f, frame.Top + frame.Height * 0.93541f, frame.Left + frame.Width * 0.54805f, frame.Top + frame.Height * 0.94314f, frame.Left + frame.Width * 0.54001f, frame.Top + frame.Height * 0.94679f);
         cropRotatePath.CubicTo(frame.Left + frame.Width * 0.53357f, frame.Top + frame.Height * 0.94971f, frame.Left + frame.Width * 0.52869f, frame.Top + frame.Height * 0.95014f, frame.Left + frame.Width * 0.50356f, frame.Top + frame.Height * 0.94997f);
         cropRotatePath.CubicTo(frame.Left + frame.Width * 0.4876f, frame.Top + frame.Height * 0.94986f, frame.Left + frame.Width * 0.46742f, frame.Top + frame.Height * 0.94909f, frame.Left + frame.Width * 0.45872f, frame.Top + frame.Height * 0.94827f);
         // Closing here ends the first contour, so the MoveTo below starts a separate outline
         // instead of drawing a connecting line from this point.
         cropRotatePath.Close();
         // Second outline: an L-shaped band with rounded ends. Its vertical arm spans x 0.303 to
         // 0.359, from y 0.190 to 0.697. Its horizontal arm spans y 0.641 to 0.697, from x 0.303
         // to 0.810. Two short stubs stick out, one to the left of the vertical arm at y 0.303 to
         // 0.359 and one below the horizontal arm at x 0.641 to 0.697.
         cropRotatePath.MoveTo(frame.Left + frame.Width * 0.65648f, frame.Top + frame.Height * 0.80558f);
         cropRotatePath.CubicTo(frame.Left + frame.Width * 0.65075f, frame.Top + frame.Height * 0.80269f, frame.Left + frame.Width * 0.64757f, frame.Top + frame.Height * 0.79951f, frame.Left + frame.Width * 0.64468f, frame.Top + frame.Height * 0.79377f);
         cropRotatePath.CubicTo(frame.Left + frame.Width * 0.64088f, frame.Top + frame.Height * 0.78625f, frame.Left + frame.Width * 0.64072f, frame.Top + frame.Height * 0.78407f, frame.Left + frame.Width * 0.64072f, frame.Top + frame.Height * 0.74149f);
         cropRotatePath.LineTo(frame.Left + frame.Width * 0.64072f, frame.Top + frame.Height * 0.69705f);
         // Long straight edges are split into two LineTo calls that meet at the exact midpoint.
         // For example, (0.64072 + 0.34618) / 2 = 0.49345, so the pair draws the same straight
         // edge a single LineTo would.
         cropRotatePath.LineTo(frame.Left + frame.Width * 0.49345f, frame.Top + frame.Height * 0.69657f);
         cropRotatePath.LineTo(frame.Left + frame.Width * 0.34618f, frame.Top + frame.Height * 0.69609f);
         cropRotatePath.LineTo(frame.Left + frame.Width * 0.33636f, frame.Top + frame.Height * 0.69148f);
         // Rounds the outer bottom-left corner of the L, between two short straight steps at
         // 0.33636 and 0.30398 that join it to the straight arms.
         cropRotatePath.CubicTo(frame.Left + frame.Width * 0.32387f, frame.Top + frame.Height * 0.68563f, frame.Left + frame.Width * 0.31444f, frame.Top + frame.Height * 0.6762f, frame.Left + frame.Width * 0.30858f, frame.Top + frame.Height * 0.66371f);
         cropRotatePath.LineTo(frame.Left + frame.Width * 0.30398f, frame.Top + frame.Height * 0.65388f);
         cropRotatePath.LineTo(frame.Left + frame.Width * 0.30349f, frame.Top + frame.Height * 0.50658f);
         cropRotatePath.LineTo(frame.Left + frame.Width * 0.303f, frame.Top + frame.Height * 0.35928f);
         cropRotatePath.LineTo(frame.Left + frame.Width * 0.25858f, frame.Top + frame.Height * 0.35928f);
         // Rounded cap on the left stub: two cubic segments meet at the stub's left tip (0.19056,
         // 0.33114), halfway between its top and bottom edges. The same pattern caps the top,
         // right and bottom ends below.
         cropRotatePath.CubicTo(frame.Left + frame.Width * 0.21602f, frame.Top + frame.Height * 0.35928f, frame.Left + frame.Width * 0.21384f, frame.Top + frame.Height * 0.35911f, frame.Left + frame.Width * 0.20632f, frame.Top + frame.Height * 0.35532f);
         cropRotatePath.CubicTo(frame.Left + frame.Width * 0.19787f, frame.Top + frame.Height * 0.35106f, frame.Left + frame.Width * 0.19056f, frame.Top + frame.Height * 0.33984f, frame.Left + frame.Width * 0.19056f, frame.Top + frame.Height * 0.33114f);
         cropRotatePath.CubicTo(frame.Left + frame.Width * 0.19056f, frame.Top + frame.Height * 0.32243f, frame.Left + frame.Width * 0.19787f, frame.Top + frame.Height * 0.31121f, frame.Left + frame.Width * 0.20632f, frame.Top + frame.Height * 0.30695f);
         cropRotatePath.CubicTo(frame.Left + frame.Width * 0.21384f, frame.Top + frame.Height * 0.30316f, frame.Left + frame.Width * 0.21601f, frame.Top + frame.Height * 0.30299f, frame.Left + frame.Width * 0.25863f, frame.Top + frame.Height * 0.30299f);
         cropRotatePath.LineTo(frame.Left + frame.Width * 0.3031f, frame.Top + frame.Height * 0.30299f);
         cropRotatePath.LineTo(frame.Left + frame.Width * 0.3031f, frame.Top + frame.Height * 0.25852f);
         cropRotatePath.CubicTo(frame.Left + frame.Width * 0.3031f, frame.Top + frame.Height * 0.21589f, frame.Left + frame.Width * 0.30326f, frame.Top + frame.Height * 0.21371f, frame.Left + frame.Width * 0.30706f, frame.Top + frame.Height * 0.20619f);
         cropRotatePath.CubicTo(frame.Left + frame.Width * 0.31131f, frame.Top + frame.Height * 0.19774f, frame.Left + frame.Width * 0.32253f, frame.Top + frame.Height * 0.19043f, frame.Left + frame.Width * 0.33123f, frame.Top + frame.Height * 0.19043f);
         cropRotatePath.CubicTo(frame.Left + frame.Width * 0.33993f, frame.Top + frame.Height * 0.19043f, frame.Left + frame.Width * 0.35115f, frame.Top + frame.Height * 0.19774f, frame.Left + frame.Width * 0.35541f, frame.Top + frame.Height * 0.20619f);
         cropRotatePath.LineTo(frame.Left + frame.Width * 0.35937f, frame.Top + frame.Height * 0.21404f);
         cropRotatePath.LineTo(frame.Left + frame.Width * 0.35937f, frame.Top + frame.Height * 0.42736f);
         cropRotatePath.LineTo(frame.Left + frame.Width * 0.35937f, frame.Top + frame.Height * 0.64069f);
         cropRotatePath.LineTo(frame.Left + frame.Width * 0.57265f, frame.Top + frame.Height * 0.64069f);
         cropRotatePath.LineTo(frame.Left + frame.Width * 0.78592f, frame.Top + frame.Height * 0.64069f);
         cropRotatePath.LineTo(frame.Left + frame.Width * 0.79377f, frame.Top + frame.Height * 0.64465f);
         cropRotatePath.CubicTo(frame.Left + frame.Width * 0.80222f, frame.Top + frame.Height * 0.64891f, frame.Left + frame.Width * 0.80953f, frame.Top + frame.Height * 0.66013f, frame.Left + frame.Width * 0.80953f, frame.Top + frame.Height * 0.66883f);
         cropRotatePath.CubicTo(frame.Left + frame.Width * 0.80953f, frame.Top + frame.Height * 0.67753f, frame.Left + frame.Width * 0.80222f, frame.Top + frame.Height * 0.68875f, frame.Left + frame.Width * 0.79377f, frame.Top + frame.Height * 0.69301f);
         cropRotatePath.CubicTo(frame.Left + frame.Width * 0.78625f, frame.Top + frame.Height * 0.69681f, frame.Left + frame.Width * 0.78407f, frame.Top + frame.Height * 0.69697f, frame.Left + frame.Width * 0.74146f, frame.Top + frame.Height * 0.69697f);
         cropRotatePath.LineTo(frame.Left + frame.Width * 0.69699f, frame.Top + frame.Height * 0.69697f);
         cropRotatePath.LineTo(frame.Left + frame.Width * 0.69699f, frame.Top + frame.Height * 0.74145f);
         cropRotatePath.CubicTo(frame.Left + frame.Width * 0.69699f, frame.Top + frame.Height * 0.78408f, frame.Left + frame.Width * 0.69682f, frame.Top + frame.Height * 0.78625f, frame.Left + frame.Width * 0.69303f, frame.Top + frame.Height * 0.79377f);
         cropRotatePath.CubicTo(frame.Left + frame.Width * 0.68877f, frame.Top + frame.Height * 0.80222f, frame.Left + frame.Width * 0.67755f, frame.Top + frame.Height * 0.80954f, frame.Left + frame.Width * 0.66885f, frame.Top + frame.Height * 0.80954f);
         cropRotatePath.CubicTo(frame.Left + frame.Width * 0.66636f, frame.Top + frame.Height * 0.80954f, frame.Left + frame.Width * 0.66079f, frame.Top + frame.Height * 0.80776f, frame.Left + frame.Width * 0.65648f, frame.Top + frame.Height * 0.80558f);
         cropRotatePath.Close();
         // Third outline: a second L-shaped band covering the top and right sides of the square
         // that the second outline leaves open. Its horizontal arm runs along y 0.303 to 0.359
         // from x 0.416, and its vertical arm runs along x 0.641 to 0.697 down to y 0.584. This
         // leaves a gap of about 0.056 between the two L shapes at each end. It starts and ends at
         // (0.64072, 0.47184), the midpoint of its left edge: (0.35928 + 0.58441) / 2.
         cropRotatePath.MoveTo(frame.Left + frame.Width * 0.64072f, frame.Top + frame.Height * 0.47184f);
         cropRotatePath.LineTo(frame.Left + frame.Width * 0.64072f, frame.Top + frame.Height * 0.35928f);
         cropRotatePath.LineTo(frame.Left + frame.Width * 0.52818f, frame.Top + frame.Height * 0.35928f);
         cropRotatePath.LineTo(frame.Left + frame.Width * 0.41564f, frame.Top + frame.Height * 0.35928f);
         cropRotatePath.LineTo(frame.Left + frame.Width * 0.41564f, frame.Top + frame.Height * 0.33108f);
         cropRotatePath.LineTo(frame.Left + frame.Width * 0.41564f, frame.Top + frame.Height * 0.30288f);
         cropRotatePath.LineTo(frame.Left + frame.Width * 0.53477f, frame.Top + frame.Height * 0.30338f);
         cropRotatePath.LineTo(frame.Left + frame.Width * 0.65391f, frame.Top + frame.Height * 0.30387f);
         cropRotatePath.LineTo(frame.Left + frame.Width * 0.66373f, frame.Top + frame.Height * 0.30848f);
         // Rounds the outer top-right corner of this L, mirroring the corner curve of the second
         // outline.
         cropRotatePath.CubicTo(frame.Left + frame.Width * 0.67622f, frame.Top + frame.Height * 0.31434f, frame.Left + frame.Width * 0.68565f, frame.Top + frame.Height * 0.32377f, frame.Left + frame.Width * 0.6915f, frame.Top + frame.Height * 0.33626f);
         cropRotatePath.LineTo(frame.Left + frame.Width * 0.69611f, frame.Top + frame.Height * 0.34609f);
         cropRotatePath.LineTo(frame.Left + frame.Width * 0.6966f, frame.Top + frame.Height * 0.46525f);
         cropRotatePath.LineTo(frame.Left + frame.Width * 0.69708f, frame.Top + frame.Height * 0.58441f);
         cropRotatePath.LineTo(frame.Left + frame.Width * 0.6689f, frame.Top + frame.Height * 0.58441f);
         cropRotatePath.LineTo(frame.Left + frame.Width * 0.64072f, frame.Top + frame.Height * 0.58441f);
         cropRotatePath.LineTo(frame.Left + frame.Width * 0.64072f, frame.Top + frame.Height * 0.47184f);
         cropRotatePath.Close();
         // Fourth outline: a curved band with a hooked tip near the top centre, running from about
         // (0.91, 0.52) up to (0.43, 0.05). It is close to the first outline turned half a turn
         // about the frame's centre. For example, the first outline's (0.05154, 0.53555) maps to
         // (0.94846, 0.46445), against (0.94854, 0.46442) here.
         cropRotatePath.MoveTo(frame.Left + frame.Width * 0.90969f, frame.Top + frame.Height * 0.52417f);
         cropRotatePath.CubicTo(frame.Left + frame.Width * 0.8985f, frame.Top + frame.Height * 0.51852f, frame.Left + frame.Width * 0.89393f, frame.Top + frame.Height * 0.50891f, frame.Left + frame.Width * 0.89393f, frame.Top + frame.Height * 0.491f);
         cropRotatePath.CubicTo(frame.Left + frame.Width * 0.89393f, frame.Top + frame.Height * 0.45771f, frame.Left + frame.Width * 0.88627f, frame.Top + frame.Height * 0.41219f, frame.Left + frame.Width * 0.8748f, frame.Top + frame.Height * 0.37736f);
         cropRotatePath.CubicTo(frame.Left + frame.Width * 0.83524f, frame.Top + frame.Height * 0.25719f, frame.Left + frame.Width * 0.73965f, frame.Top + frame.Height * 0.16237f, frame.Left + frame.Width * 0.61921f, frame.Top + frame.Height * 0.12383f);
         cropRotatePath.CubicTo(frame.Left + frame.Width * 0.59125f, frame.Top + frame.Height * 0.11488f, frame.Left + frame.Width * 0.54096f, frame.Top + frame.Height * 0.10601f, frame.Left + frame.Width * 0.51823f, frame.Top + frame.Height * 0.10601f);
         cropRotatePath.LineTo(frame.Left + frame.Width * 0.51166f, frame.Top + frame.Height * 0.10601f);
         cropRotatePath.LineTo(frame.Left + frame.Width * 0.53204f, frame.Top + frame.Height * 0.12667f);
         cropRotatePath.CubicTo(frame.Left + frame.Width * 0.54782f, frame.Top + frame.Height * 0.14267f, frame.Left + frame.Width * 0.55292f, frame.Top + frame.Height * 0.14903f, frame.Left + frame.Width * 0.55465f, frame.Top + frame.Height * 0.15481f);
         cropRotatePath.CubicTo(frame.Left + frame.Width * 0.56071f, frame.Top + frame.Height * 0.17521f, frame.Left + frame.Width * 0.54115f, frame.Top + frame.Height * 0.19479f, frame.Left + frame.Width * 0.52071f, frame.Top + frame.Height * 0.18879f);
         cropRotatePath.CubicTo(frame.Left + frame.Width * 0.51442f, frame.Top + frame.Height * 0.18695f, frame.Left + frame.Width * 0.50587f, frame.Top + frame.Height * 0.17927f, frame.Left + frame.Width * 0.46706f, frame.Top + frame.Height * 0.14062f);
         cropRotatePath.CubicTo(frame.Left + frame.Width * 0.41807f, frame.Top + frame.Height * 0.09182f, frame.Left + frame.Width * 0.41396f, frame.Top + frame.Height * 0.08643f, frame.Left + frame.Width * 0.41631f, frame.Top + frame.Height * 0.07398f);
         cropRotatePath.CubicTo(frame.Left + frame.Width * 0.41816f, frame.Top + frame.Height * 0.06423f, frame.Left + frame.Width * 0.42389f, frame.Top + frame.Height * 0.0568f, frame.Left + frame.Width * 0.43254f, frame.Top + frame.Height * 0.05297f);
         cropRotatePath.CubicTo(frame.Left + frame.Width * 0.43961f, frame.Top + frame.Height * 0.04984f, frame.Left + frame.Width * 0.44296f, frame.Top + frame.Height * 0.04955f, frame.Left + frame.Width * 0.46107f, frame.Top + frame.Height * 0.05044f);
         cropRotatePath.CubicTo(frame.Left + frame.Width * 0.48923f, frame.Top + frame.Height * 0.05182f, frame.Left + frame.Width * 0.48901f, frame.Top + frame.Height * 0.05182f, frame.Left + frame.Width * 0.50128f, frame.Top + frame.Height * 0.05049f);
         cropRotatePath.CubicTo(frame.Left + frame.Width * 0.50727f, frame.Top + frame.Height * 0.04984f, frame.Left + frame.Width * 0.5227f, frame.Top + frame.Height * 0.05024f, frame.Left + frame.Width * 0.53557f, frame.Top + frame.Height * 0.05138f);
         cropRotatePath.CubicTo(frame.Left + frame.Width * 0.6747f, frame.Top + frame.Height * 0.06368f, frame.Left + frame.Width * 0.79709f, frame.Top + frame.Height * 0.13565f, frame.Left + frame.Width * 0.87373f, frame.Top + frame.Height * 0.25023f);
         cropRotatePath.CubicTo(frame.Left + frame.Width * 0.91635f, frame.Top + frame.Height * 0.31396f, frame.Left + frame.Width * 0.94165f, frame.Top + frame.Height * 0.38637f, frame.Left + frame.Width * 0.94854f, frame.Top + frame.Height * 0.46442f);
         cropRotatePath.CubicTo(frame.Left + frame.Width * 0.95224f, frame.Top + frame.Height * 0.50629f, frame.Left + frame.Width * 0.94945f, frame.Top + frame.Height * 0.5176f, frame.Left + frame.Width * 0.93367f, frame.Top + frame.Height * 0.52477f);
         cropRotatePath.CubicTo(frame.Left + frame.Width * 0.9242f, frame.Top + frame.Height * 0.52908f, frame.Left + frame.Width * 0.91918f, frame.Top + frame.Height * 0.52895f, frame.Left + frame.Width * 0.90969f, frame.Top + frame.Height * 0.52417f);
         cropRotatePath.Close();
         // The shared paint is reset so that nothing set on Paint03 elsewhere, such as a shader or
         // color filter, carries into this fill. Only the properties set below are relied on.
         cropRotate.Reset();
         cropRotate.IsAntialias = true;
         cropRotate.Style = SKPaintStyle.Fill;
         cropRotate.Color = crop_Color;
         
         // The canvas takes the path and paint as they stand at this call, so a later reset of
         // these shared objects does not alter what was drawn. All four outlines are filled in one
         // draw with one color.
         canvas.DrawPath(cropRotatePath, cropRotate);
      }
		
		/// <summary>
		/// Fills four axis-aligned rectangles placed by fixed fractions of the frame: a wide block
		/// at lower left (x 5% to 55%, y 30% to 90%), a narrow block beside it (x 60% to 75%, y 30%
		/// to 90%), a tall block on the right (x 81% to 96%, y 10% to 90%), and a flat bar along
		/// the top (x 5% to 81%, y 10% to 25%). Each rectangle gets its own path and its own fill.
		/// </summary>
		public static void drawAspectRatio(SKCanvas canvas, SKRect frame)
		{
         //// Frames
         var aspectRatioPaint = ShapeCache04.Paint04;
         
         // a16_9Color is applied to the third and fourth rectangles, and a4_3Color to the second.
         // The first rectangle takes Helpers.ColorBlack.
         SKColor a16_9Color = Helpers.ColorFromArgb(100, 0, 0, 0);
         SKColor a4_3Color = Helpers.ColorFromArgb(175, 0, 0, 0);
         // Each offset is rounded half up to a whole number with Floor(x + 0.5) and then added to
         // the frame's origin, so edges fall on whole units only when frame.Left and frame.Top are
         // whole. For example, with a frame at (10, 20), 200 wide and 100 high, this gives left 10
         // + 10 = 20, top 20 + 30 = 50, right 10 + 110 = 120 and bottom 20 + 90 = 110. With a
         // width of 201, 0.55 * 201 = 110.55 rounds up to 111.
         var a16_9Rect = new SKRect(frame.Left + (float)Math.Floor((frame.Width * 0.05f) + 0.5f), frame.Top + (float)Math.Floor((frame.Height * 0.3f) + 0.5f), frame.Left + (float)Math.Floor((frame.Width * 0.55f) + 0.5f), frame.Top + (float)Math.Floor((frame.Height * 0.9f) + 0.5f));
         // Each rectangle has its own cached path (Path04A to Path04D), and each path is reset
         // before its corners are added, so no corners from the previous call remain.
         var a16_9path = ShapeCache04.Path04A;
         a16_9path.Reset();
         // Corners are added clockwise on screen (top-left, top-right, bottom-right, bottom-left),
         // and Close supplies the final left edge back to the start.
         a16_9path.MoveTo(a16_9Rect.Left, a16_9Rect.Top);
         a16_9path.LineTo(a16_9Rect.Right, a16_9Rect.Top);
         a16_9path.LineTo(a16_9Rect.Right, a16_9Rect.Bottom);
         a16_9path.LineTo(a16_9Rect.Left, a16_9Rect.Bottom);
         a16_9path.Close();
         
         
         // Reset clears the color and other settings left by the previous fill, whether from this
         // method or elsewhere, so each rectangle depends only on the three properties set after
         // it.
         aspectRatioPaint.Reset();
         aspectRatioPaint.IsAntialias = true;
         aspectRatioPaint.Style = SKPaintStyle.Fill;
         aspectRatioPaint.Color = Helpers.ColorBlack;
         
         // The canvas takes the paint's state at this call, so resetting and recoloring the same
         // paint for the next rectangle does not change this one.
         canvas.DrawPath(a16_9path, aspectRatioPaint);
         
         // Second rectangle: it leaves a gap of 5% of the width after the first rectangle and
         // shares its top and bottom fractions. Rounding can collapse it on a tiny frame. With a
         // width of 1, both 0.6 + 0.5 and 0.75 + 0.5 floor to 1, so it has zero width and fills
         // nothing.
         var a4_3Rect = new SKRect(frame.Left + (float)Math.Floor((frame.Width * 0.6f) + 0.5f), frame.Top + (float)Math.Floor((frame.Height * 0.3f) + 0.5f), frame.Left + (float)Math.Floor((frame.Width * 0.75f) + 0.5f), frame.Top + (float)Math.Floor((frame.Height * 0.9f) + 0.5f));
         var a4_3path = ShapeCache04.Path04B;
         a4_3path.Reset();
         a4_3path.MoveTo(a4_3Rect.Left, a4_3Rect.Top);
         a4_3path.LineTo(a4_3Rect.Right, a4_3Rect.Top);
         a4_3path.LineTo(a4_3Rect.Right, a4_3Rect.Bottom);
         a4_3path.LineTo(a4_3Rect.Left, a4_3Rect.Bottom);
         a4_3path.Close();
         
         aspectRatioPaint.Reset();
         aspectRatioPaint.IsAntialias = true;
         aspectRatioPaint.Style = SKPaintStyle.Fill;
         aspectRatioPaint.Color = a4_3Color;
         
         canvas.DrawPath(a4_3path, aspectRatioPaint);
         
         // The third rectangle's left edge uses the same 0.81 fraction and the same rounding as
         // the fourth rectangle's right edge. The tall block and the top bar therefore meet on
         // exactly the same coordinate, with no gap and no overlap, even though both use the same
         // translucent color.
         var a21_9Rect = new SKRect(frame.Left + (float)Math.Floor((frame.Width * 0.81f) + 0.5f), frame.Top + (float)Math.Floor((frame.Height * 0.1f) + 0.5f), frame.Left + (float)Math.Floor((frame.Width * 0.96f) + 0.5f), frame.Top + (float)Math.Floor((frame.Height * 0.9f) + 0.5f));
         var a21_9path = ShapeCache04.Path04C;
         a21_9path.Reset();
         a21_9path.MoveTo(a21_9Rect.Left, a21_9Rect.Top);
         a21_9path.LineTo(a21_9Rect.Right, a21_9Rect.Top);
         a21_9path.LineTo(a21_9Rect.Right, a21_9Rect.Bottom);
         a21_9path.LineTo(a21_9Rect.Left, a21_9Rect.Bottom);
         a21_9path.Close();
         
         aspectRatioPaint.Reset();
         aspectRatioPaint.IsAntialias = true;
         aspectRatioPaint.Style = SKPaintStyle.Fill;
         aspectRatioPaint.Color = a16_9Color;
         
         canvas.DrawPath(a21_9path, aspectRatioPaint);
         
         // Top bar: it spans from the first rectangle's left edge to the third rectangle's left
         // edge and stops at 25% of the height. This leaves a band from 25% to 30% between the bar
         // and the two lower rectangles, which is 5 units for a frame 100 high.
         var a1_1Rect = new SKRect(frame.Left + (float)Math.Floor((frame.Width * 0.05f) + 0.5f), frame.Top + (float)Math.Floor((frame.Height * 0.1f) + 0.5f), frame.Left + (float)Math.Floor((frame.Width * 0.81f) + 0.5f), frame.Top + (float)Math.Floor((frame.Height * 0.25f) + 0.5f));
         var a1_1path = ShapeCache04.Path04D;
         a1_1path.Reset();
         a1_1path.MoveTo(a1_1Rect.Left, a1_1Rect.Top);
         a1_1path.LineTo(a1_1Rect.Right, a1_1Rect.Top);
         a1_1path.LineTo(a1_1Rect.Right, a1_1Rect.Bottom);
         a1_1path.LineTo(a1_1Rect.Left, a1_1Rect.Bottom);
         a1_1path.Close();
         
         aspectRatioPaint.Reset();
         aspectRatioPaint.IsAntialias = true;
         aspectRatioPaint.Style = SKPaintStyle.Fill;
         aspectRatioPaint.Color = a16_9Color;
         
         canvas.DrawPath(a1_1path, aspectRatioPaint);
      }
   }
}
