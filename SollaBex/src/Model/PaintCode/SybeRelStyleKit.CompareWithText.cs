/*
 * Draws a white, scalable graphic with SkiaSharp: a square icon with four square openings in the
 * upper part of a frame, and a row of glyph-like filled contours along the frame's bottom band.
 * drawCompareWithText gets two path objects and one paint object from StyleResources and rebuilds
 * each path from scratch. Every point is a fraction of the frame's width and height added to its
 * top-left corner. The order is fixed: build the lower path, fill it, then reset the paint, build
 * the icon path and fill it, so no paint setting carries over between the two fills. Openings come
 * from contours that run in the opposite direction under nonzero winding, not from separate draw
 * calls.
 */
using SkiaSharp;

using static SkiaSharp.SKPaintStyle;

namespace SollaBex.Model.PaintCode {
    public partial class SybeRelStyleKit {
        #region Drawing Methods

        /// <summary>
        /// Fills two paths onto the canvas and returns nothing. Points are scaled by the frame's
        /// width and height independently, so a non-square frame stretches the artwork rather than
        /// letterboxing it. Example: a frame at Left 10, Top 20, Width 100, Height 50 maps the
        /// fraction pair (0.15992, 0.91051) to (25.99, 65.53). A zero-size frame collapses every
        /// point onto its top-left corner, so both fills cover no area. The path and paint objects
        /// are mutated in place, so calls that share them must run one after another, not
        /// overlapping.
        /// </summary>
        public static void drawCompareWithText(SKCanvas canvas, SKRect frame) {
            //// Color Declarations
            SKPaint fillColor5 = StyleResources.CompareWithTextPaint;
            // All four ARGB channels at 255 give fully opaque white. Only the icon fill at the end
            // uses this value; the lower fill takes its color from Helpers.ColorWhite instead.
            SKColor white = Helpers.ColorFromArgb(255, 255, 255, 255);

            //// 1_No-Flash-Slider
            //// Rectangle Drawing
            SKRect rectanglePath = new SKRect(frame.Left + 0.9f, frame.Top + 59.93f, frame.Left + 76.25f, frame.Top + 77.32f);

            //// Bezier Drawing
            SKPath bezierPath = StyleResources.CompareWithTextLabelPath;
            // Reset empties the path before new contours are added. Skia's reset also restores the
            // default winding fill type, which the cut-out contours below rely on. If the property
            // hands back the same object on every call, skipping this would stack each call's
            // contours on the previous ones.
            bezierPath.Reset();
            // The first contour starts here. At a 78 by 78 frame placed at the origin, this point
            // lands at (12.47, 71.02). The lower band spans roughly 0.768 to 0.991 of the frame
            // height, clear of the icon above, which ends at 0.692.
            bezierPath.MoveTo(frame.Left + frame.Width * 0.15992f, frame.Top + frame.Height * 0.91051f);
            // Each CubicTo takes two control points and an end point, all written as Left plus
            // Width times fx and Top plus Height times fy. Editing a shape means changing those
            // fractions, never adding pixel offsets, so the shape keeps scaling with the frame.
            bezierPath.CubicTo(frame.Left + frame.Width * 0.15346f, frame.Top + frame.Height * 0.91928f, frame.Left + frame.Width * 0.14508f, frame.Top + frame.Height * 0.9264f, frame.Left + frame.Width * 0.13477f, frame.Top + frame.Height * 0.93186f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.12446f, frame.Top + frame.Height * 0.93732f, frame.Left + frame.Width * 0.11208f, frame.Top + frame.Height * 0.94005f, frame.Left + frame.Width * 0.09762f, frame.Top + frame.Height * 0.94005f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.08515f, frame.Top + frame.Height * 0.94005f, frame.Left + frame.Width * 0.07365f, frame.Top + frame.Height * 0.93794f, frame.Left + frame.Width * 0.06312f, frame.Top + frame.Height * 0.93371f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.05258f, frame.Top + frame.Height * 0.92947f, frame.Left + frame.Width * 0.0435f, frame.Top + frame.Height * 0.92355f, frame.Left + frame.Width * 0.03588f, frame.Top + frame.Height * 0.91594f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.02827f, frame.Top + frame.Height * 0.90832f, frame.Left + frame.Width * 0.02231f, frame.Top + frame.Height * 0.89924f, frame.Left + frame.Width * 0.018f, frame.Top + frame.Height * 0.88871f);
            // The contour reaches its leftmost x here, 0.01154 of the width (0.90 px at width 78).
            // Nothing in the label goes further left, so this fraction fixes the left margin of
            // the lower band.
            bezierPath.CubicTo(frame.Left + frame.Width * 0.01369f, frame.Top + frame.Height * 0.87817f, frame.Left + frame.Width * 0.01154f, frame.Top + frame.Height * 0.86659f, frame.Left + frame.Width * 0.01154f, frame.Top + frame.Height * 0.85397f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.01154f, frame.Top + frame.Height * 0.84121f, frame.Left + frame.Width * 0.01373f, frame.Top + frame.Height * 0.82955f, frame.Left + frame.Width * 0.01812f, frame.Top + frame.Height * 0.81901f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.0225f, frame.Top + frame.Height * 0.80847f, frame.Left + frame.Width * 0.02858f, frame.Top + frame.Height * 0.79947f, frame.Left + frame.Width * 0.03635f, frame.Top + frame.Height * 0.79201f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.04412f, frame.Top + frame.Height * 0.78455f, frame.Left + frame.Width * 0.05331f, frame.Top + frame.Height * 0.77874f, frame.Left + frame.Width * 0.06392f, frame.Top + frame.Height * 0.77459f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.07454f, frame.Top + frame.Height * 0.77044f, frame.Left + frame.Width * 0.08608f, frame.Top + frame.Height * 0.76836f, frame.Left + frame.Width * 0.09854f, frame.Top + frame.Height * 0.76836f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.10408f, frame.Top + frame.Height * 0.76836f, frame.Left + frame.Width * 0.10969f, frame.Top + frame.Height * 0.7689f, frame.Left + frame.Width * 0.11538f, frame.Top + frame.Height * 0.76997f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.12108f, frame.Top + frame.Height * 0.77105f, frame.Left + frame.Width * 0.12654f, frame.Top + frame.Height * 0.77267f, frame.Left + frame.Width * 0.13177f, frame.Top + frame.Height * 0.77482f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.137f, frame.Top + frame.Height * 0.77697f, frame.Left + frame.Width * 0.14177f, frame.Top + frame.Height * 0.77963f, frame.Left + frame.Width * 0.14608f, frame.Top + frame.Height * 0.78278f);
            // Successive curves share endpoints. Each call continues from where the previous one
            // ended, so inserting or removing a single call shifts where every later segment of
            // this contour begins.
            bezierPath.CubicTo(frame.Left + frame.Width * 0.15038f, frame.Top + frame.Height * 0.78594f, frame.Left + frame.Width * 0.15408f, frame.Top + frame.Height * 0.78959f, frame.Left + frame.Width * 0.15715f, frame.Top + frame.Height * 0.79374f);
            // A straight cut goes inward from the outer edge to the inner edge. It runs from x
            // 0.15715 to 0.13915, about 1.4 px at width 78. The inner edge is then traced in the
            // reverse direction, so the filled area is a band of stroke thickness rather than a
            // solid disc.
            bezierPath.LineTo(frame.Left + frame.Width * 0.13915f, frame.Top + frame.Height * 0.80759f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.13515f, frame.Top + frame.Height * 0.80205f, frame.Left + frame.Width * 0.1295f, frame.Top + frame.Height * 0.79747f, frame.Left + frame.Width * 0.12219f, frame.Top + frame.Height * 0.79386f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.11488f, frame.Top + frame.Height * 0.79024f, frame.Left + frame.Width * 0.107f, frame.Top + frame.Height * 0.78844f, frame.Left + frame.Width * 0.09854f, frame.Top + frame.Height * 0.78844f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.089f, frame.Top + frame.Height * 0.78844f, frame.Left + frame.Width * 0.08042f, frame.Top + frame.Height * 0.79017f, frame.Left + frame.Width * 0.07281f, frame.Top + frame.Height * 0.79363f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.06519f, frame.Top + frame.Height * 0.79709f, frame.Left + frame.Width * 0.05869f, frame.Top + frame.Height * 0.80182f, frame.Left + frame.Width * 0.05331f, frame.Top + frame.Height * 0.80782f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.04792f, frame.Top + frame.Height * 0.81382f, frame.Left + frame.Width * 0.04377f, frame.Top + frame.Height * 0.82078f, frame.Left + frame.Width * 0.04085f, frame.Top + frame.Height * 0.82871f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.03792f, frame.Top + frame.Height * 0.83663f, frame.Left + frame.Width * 0.03646f, frame.Top + frame.Height * 0.84505f, frame.Left + frame.Width * 0.03646f, frame.Top + frame.Height * 0.85397f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.03646f, frame.Top + frame.Height * 0.86321f, frame.Left + frame.Width * 0.03788f, frame.Top + frame.Height * 0.87182f, frame.Left + frame.Width * 0.04073f, frame.Top + frame.Height * 0.87982f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.04358f, frame.Top + frame.Height * 0.88782f, frame.Left + frame.Width * 0.04765f, frame.Top + frame.Height * 0.89478f, frame.Left + frame.Width * 0.05296f, frame.Top + frame.Height * 0.90071f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.05827f, frame.Top + frame.Height * 0.90663f, frame.Left + frame.Width * 0.06473f, frame.Top + frame.Height * 0.91128f, frame.Left + frame.Width * 0.07235f, frame.Top + frame.Height * 0.91467f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.07996f, frame.Top + frame.Height * 0.91805f, frame.Left + frame.Width * 0.08846f, frame.Top + frame.Height * 0.91974f, frame.Left + frame.Width * 0.09785f, frame.Top + frame.Height * 0.91974f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.10708f, frame.Top + frame.Height * 0.91974f, frame.Left + frame.Width * 0.11546f, frame.Top + frame.Height * 0.9179f, frame.Left + frame.Width * 0.123f, frame.Top + frame.Height * 0.91421f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.13054f, frame.Top + frame.Height * 0.91051f, frame.Left + frame.Width * 0.13677f, frame.Top + frame.Height * 0.90513f, frame.Left + frame.Width * 0.14169f, frame.Top + frame.Height * 0.89805f);
            // This line lands exactly on the point given to MoveTo, (0.15992, 0.91051), so the
            // Close that follows adds only a zero-length segment.
            bezierPath.LineTo(frame.Left + frame.Width * 0.15992f, frame.Top + frame.Height * 0.91051f);
            // Close ends this contour. The next MoveTo must then open a new one, otherwise the
            // following curves would join onto this shape.
            bezierPath.Close();
            bezierPath.MoveTo(frame.Left + frame.Width * 0.29008f, frame.Top + frame.Height * 0.88097f);
            // Curves come in mirrored pairs around the centre x 0.231 and the centre y 0.88097.
            // Edits that must keep the ring symmetric have to change both halves of a pair
            // together.
            bezierPath.CubicTo(frame.Left + frame.Width * 0.29008f, frame.Top + frame.Height * 0.88944f, frame.Left + frame.Width * 0.28858f, frame.Top + frame.Height * 0.89721f, frame.Left + frame.Width * 0.28558f, frame.Top + frame.Height * 0.90428f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.28258f, frame.Top + frame.Height * 0.91136f, frame.Left + frame.Width * 0.27842f, frame.Top + frame.Height * 0.91747f, frame.Left + frame.Width * 0.27312f, frame.Top + frame.Height * 0.92263f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.26781f, frame.Top + frame.Height * 0.92778f, frame.Left + frame.Width * 0.26154f, frame.Top + frame.Height * 0.93178f, frame.Left + frame.Width * 0.25431f, frame.Top + frame.Height * 0.93463f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.24708f, frame.Top + frame.Height * 0.93747f, frame.Left + frame.Width * 0.23931f, frame.Top + frame.Height * 0.9389f, frame.Left + frame.Width * 0.231f, frame.Top + frame.Height * 0.9389f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.22269f, frame.Top + frame.Height * 0.9389f, frame.Left + frame.Width * 0.21492f, frame.Top + frame.Height * 0.93747f, frame.Left + frame.Width * 0.20769f, frame.Top + frame.Height * 0.93463f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.20046f, frame.Top + frame.Height * 0.93178f, frame.Left + frame.Width * 0.19423f, frame.Top + frame.Height * 0.92778f, frame.Left + frame.Width * 0.189f, frame.Top + frame.Height * 0.92263f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.18377f, frame.Top + frame.Height * 0.91747f, frame.Left + frame.Width * 0.17965f, frame.Top + frame.Height * 0.91136f, frame.Left + frame.Width * 0.17665f, frame.Top + frame.Height * 0.90428f);
            // The ring's leftmost point is 0.17215, so its outer width is 0.29008 - 0.17215 =
            // 0.11793 of the frame width, about 9.2 px at width 78.
            bezierPath.CubicTo(frame.Left + frame.Width * 0.17365f, frame.Top + frame.Height * 0.89721f, frame.Left + frame.Width * 0.17215f, frame.Top + frame.Height * 0.88944f, frame.Left + frame.Width * 0.17215f, frame.Top + frame.Height * 0.88097f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.17215f, frame.Top + frame.Height * 0.87251f, frame.Left + frame.Width * 0.17365f, frame.Top + frame.Height * 0.86478f, frame.Left + frame.Width * 0.17665f, frame.Top + frame.Height * 0.85778f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.17965f, frame.Top + frame.Height * 0.85078f, frame.Left + frame.Width * 0.18377f, frame.Top + frame.Height * 0.84474f, frame.Left + frame.Width * 0.189f, frame.Top + frame.Height * 0.83967f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.19423f, frame.Top + frame.Height * 0.83459f, frame.Left + frame.Width * 0.20046f, frame.Top + frame.Height * 0.83063f, frame.Left + frame.Width * 0.20769f, frame.Top + frame.Height * 0.82778f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.21492f, frame.Top + frame.Height * 0.82494f, frame.Left + frame.Width * 0.22269f, frame.Top + frame.Height * 0.82351f, frame.Left + frame.Width * 0.231f, frame.Top + frame.Height * 0.82351f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.23931f, frame.Top + frame.Height * 0.82351f, frame.Left + frame.Width * 0.24708f, frame.Top + frame.Height * 0.82494f, frame.Left + frame.Width * 0.25431f, frame.Top + frame.Height * 0.82778f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.26154f, frame.Top + frame.Height * 0.83063f, frame.Left + frame.Width * 0.26781f, frame.Top + frame.Height * 0.83459f, frame.Left + frame.Width * 0.27312f, frame.Top + frame.Height * 0.83967f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.27842f, frame.Top + frame.Height * 0.84474f, frame.Left + frame.Width * 0.28258f, frame.Top + frame.Height * 0.85078f, frame.Left + frame.Width * 0.28558f, frame.Top + frame.Height * 0.85778f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.28858f, frame.Top + frame.Height * 0.86478f, frame.Left + frame.Width * 0.29008f, frame.Top + frame.Height * 0.87251f, frame.Left + frame.Width * 0.29008f, frame.Top + frame.Height * 0.88097f);
            // Close finishes the outer ring. The filled opening comes from the next contour, not
            // from anything on this one.
            bezierPath.Close();
            // The inner edge of the ring starts at (0.26746, 0.88097). It first heads up, the
            // opposite turn to the outer edge, so the nonzero winding counts cancel inside it and
            // the centre stays unfilled. Reversing its point order would fill the ring solid.
            bezierPath.MoveTo(frame.Left + frame.Width * 0.26746f, frame.Top + frame.Height * 0.88097f);
            // Inner half-width is 0.26746 - 0.231 = 0.03646 against an outer half-width of
            // 0.05908. That leaves a stroke of 0.02262 of the width, about 1.8 px at width 78.
            bezierPath.CubicTo(frame.Left + frame.Width * 0.26746f, frame.Top + frame.Height * 0.87574f, frame.Left + frame.Width * 0.26665f, frame.Top + frame.Height * 0.87074f, frame.Left + frame.Width * 0.26504f, frame.Top + frame.Height * 0.86597f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.26342f, frame.Top + frame.Height * 0.86121f, frame.Left + frame.Width * 0.26108f, frame.Top + frame.Height * 0.85701f, frame.Left + frame.Width * 0.258f, frame.Top + frame.Height * 0.8534f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.25492f, frame.Top + frame.Height * 0.84978f, frame.Left + frame.Width * 0.25112f, frame.Top + frame.Height * 0.8469f, frame.Left + frame.Width * 0.24658f, frame.Top + frame.Height * 0.84474f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.24204f, frame.Top + frame.Height * 0.84259f, frame.Left + frame.Width * 0.23685f, frame.Top + frame.Height * 0.84151f, frame.Left + frame.Width * 0.231f, frame.Top + frame.Height * 0.84151f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.22515f, frame.Top + frame.Height * 0.84151f, frame.Left + frame.Width * 0.21996f, frame.Top + frame.Height * 0.84259f, frame.Left + frame.Width * 0.21542f, frame.Top + frame.Height * 0.84474f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.21088f, frame.Top + frame.Height * 0.8469f, frame.Left + frame.Width * 0.20708f, frame.Top + frame.Height * 0.84978f, frame.Left + frame.Width * 0.204f, frame.Top + frame.Height * 0.8534f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.20092f, frame.Top + frame.Height * 0.85701f, frame.Left + frame.Width * 0.19858f, frame.Top + frame.Height * 0.86121f, frame.Left + frame.Width * 0.19696f, frame.Top + frame.Height * 0.86597f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.19535f, frame.Top + frame.Height * 0.87074f, frame.Left + frame.Width * 0.19454f, frame.Top + frame.Height * 0.87574f, frame.Left + frame.Width * 0.19454f, frame.Top + frame.Height * 0.88097f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.19454f, frame.Top + frame.Height * 0.88621f, frame.Left + frame.Width * 0.19535f, frame.Top + frame.Height * 0.89121f, frame.Left + frame.Width * 0.19696f, frame.Top + frame.Height * 0.89597f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.19858f, frame.Top + frame.Height * 0.90074f, frame.Left + frame.Width * 0.20092f, frame.Top + frame.Height * 0.90497f, frame.Left + frame.Width * 0.204f, frame.Top + frame.Height * 0.90867f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.20708f, frame.Top + frame.Height * 0.91236f, frame.Left + frame.Width * 0.21088f, frame.Top + frame.Height * 0.91528f, frame.Left + frame.Width * 0.21542f, frame.Top + frame.Height * 0.91744f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.21996f, frame.Top + frame.Height * 0.91959f, frame.Left + frame.Width * 0.22515f, frame.Top + frame.Height * 0.92067f, frame.Left + frame.Width * 0.231f, frame.Top + frame.Height * 0.92067f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.23685f, frame.Top + frame.Height * 0.92067f, frame.Left + frame.Width * 0.24204f, frame.Top + frame.Height * 0.91959f, frame.Left + frame.Width * 0.24658f, frame.Top + frame.Height * 0.91744f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.25112f, frame.Top + frame.Height * 0.91528f, frame.Left + frame.Width * 0.25492f, frame.Top + frame.Height * 0.91236f, frame.Left + frame.Width * 0.258f, frame.Top + frame.Height * 0.90867f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.26108f, frame.Top + frame.Height * 0.90497f, frame.Left + frame.Width * 0.26342f, frame.Top + frame.Height * 0.90074f, frame.Left + frame.Width * 0.26504f, frame.Top + frame.Height * 0.89597f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.26665f, frame.Top + frame.Height * 0.89121f, frame.Left + frame.Width * 0.26746f, frame.Top + frame.Height * 0.88621f, frame.Left + frame.Width * 0.26746f, frame.Top + frame.Height * 0.88097f);
            // Closing here completes the opening. The contour order does not matter for the fill;
            // only the direction each contour runs decides what is cut out.
            bezierPath.Close();
            // The widest contour in the band starts here. It spans x 0.31915 to 0.48808, with
            // three vertical stems that all stop at y 0.9359.
            bezierPath.MoveTo(frame.Left + frame.Width * 0.34131f, frame.Top + frame.Height * 0.84451f);
            // Two rounded arches follow. Each rises from a stem to the shared top line y 0.82351
            // and comes back down, so their tops line up with the ring's top at the same fraction.
            bezierPath.CubicTo(frame.Left + frame.Width * 0.34408f, frame.Top + frame.Height * 0.83867f, frame.Left + frame.Width * 0.3485f, frame.Top + frame.Height * 0.83371f, frame.Left + frame.Width * 0.35458f, frame.Top + frame.Height * 0.82963f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.36065f, frame.Top + frame.Height * 0.82555f, frame.Left + frame.Width * 0.36785f, frame.Top + frame.Height * 0.82351f, frame.Left + frame.Width * 0.37615f, frame.Top + frame.Height * 0.82351f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.38354f, frame.Top + frame.Height * 0.82351f, frame.Left + frame.Width * 0.39019f, frame.Top + frame.Height * 0.82521f, frame.Left + frame.Width * 0.39612f, frame.Top + frame.Height * 0.82859f);
            // The first arch ends at (0.41008, 0.84544), which is the join between the two arches.
            // The next curve starts from this exact point, so moving it reshapes both arches.
            bezierPath.CubicTo(frame.Left + frame.Width * 0.40204f, frame.Top + frame.Height * 0.83197f, frame.Left + frame.Width * 0.40669f, frame.Top + frame.Height * 0.83759f, frame.Left + frame.Width * 0.41008f, frame.Top + frame.Height * 0.84544f);
            // The second arch starts at the join and climbs again to y 0.82351 before running
            // right and down to the outer stem.
            bezierPath.CubicTo(frame.Left + frame.Width * 0.41377f, frame.Top + frame.Height * 0.83836f, frame.Left + frame.Width * 0.41892f, frame.Top + frame.Height * 0.83294f, frame.Left + frame.Width * 0.42554f, frame.Top + frame.Height * 0.82917f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.43215f, frame.Top + frame.Height * 0.8254f, frame.Left + frame.Width * 0.43938f, frame.Top + frame.Height * 0.82351f, frame.Left + frame.Width * 0.44723f, frame.Top + frame.Height * 0.82351f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.45431f, frame.Top + frame.Height * 0.82351f, frame.Left + frame.Width * 0.46038f, frame.Top + frame.Height * 0.82471f, frame.Left + frame.Width * 0.46546f, frame.Top + frame.Height * 0.82709f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.47054f, frame.Top + frame.Height * 0.82947f, frame.Left + frame.Width * 0.47477f, frame.Top + frame.Height * 0.83267f, frame.Left + frame.Width * 0.47815f, frame.Top + frame.Height * 0.83667f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.48154f, frame.Top + frame.Height * 0.84067f, frame.Left + frame.Width * 0.48404f, frame.Top + frame.Height * 0.84536f, frame.Left + frame.Width * 0.48565f, frame.Top + frame.Height * 0.85074f);
            // The rightmost stem's straight side begins here. Its x, 0.48808, marks the right edge
            // of this contour.
            bezierPath.CubicTo(frame.Left + frame.Width * 0.48727f, frame.Top + frame.Height * 0.85613f, frame.Left + frame.Width * 0.48808f, frame.Top + frame.Height * 0.8619f, frame.Left + frame.Width * 0.48808f, frame.Top + frame.Height * 0.86805f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.48808f, frame.Top + frame.Height * 0.9359f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.46638f, frame.Top + frame.Height * 0.9359f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.46638f, frame.Top + frame.Height * 0.87521f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.46638f, frame.Top + frame.Height * 0.87074f, frame.Left + frame.Width * 0.466f, frame.Top + frame.Height * 0.86651f, frame.Left + frame.Width * 0.46523f, frame.Top + frame.Height * 0.86251f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.46446f, frame.Top + frame.Height * 0.85851f, frame.Left + frame.Width * 0.46315f, frame.Top + frame.Height * 0.85497f, frame.Left + frame.Width * 0.46131f, frame.Top + frame.Height * 0.8519f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.45946f, frame.Top + frame.Height * 0.84882f, frame.Left + frame.Width * 0.457f, frame.Top + frame.Height * 0.84636f, frame.Left + frame.Width * 0.45392f, frame.Top + frame.Height * 0.84451f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.45085f, frame.Top + frame.Height * 0.84267f, frame.Left + frame.Width * 0.44692f, frame.Top + frame.Height * 0.84174f, frame.Left + frame.Width * 0.44215f, frame.Top + frame.Height * 0.84174f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.43723f, frame.Top + frame.Height * 0.84174f, frame.Left + frame.Width * 0.433f, frame.Top + frame.Height * 0.84278f, frame.Left + frame.Width * 0.42946f, frame.Top + frame.Height * 0.84486f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.42592f, frame.Top + frame.Height * 0.84694f, frame.Left + frame.Width * 0.42304f, frame.Top + frame.Height * 0.84963f, frame.Left + frame.Width * 0.42081f, frame.Top + frame.Height * 0.85294f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.41858f, frame.Top + frame.Height * 0.85624f, frame.Left + frame.Width * 0.41696f, frame.Top + frame.Height * 0.85997f, frame.Left + frame.Width * 0.41596f, frame.Top + frame.Height * 0.86413f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.41496f, frame.Top + frame.Height * 0.86828f, frame.Left + frame.Width * 0.41446f, frame.Top + frame.Height * 0.87251f, frame.Left + frame.Width * 0.41446f, frame.Top + frame.Height * 0.87682f);
            // The middle stem drops straight to the bottom line from its arch.
            bezierPath.LineTo(frame.Left + frame.Width * 0.41446f, frame.Top + frame.Height * 0.9359f);
            // The middle stem is the same width as the other stems: 0.41446 - 0.39277 = 0.02169.
            bezierPath.LineTo(frame.Left + frame.Width * 0.39277f, frame.Top + frame.Height * 0.9359f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.39277f, frame.Top + frame.Height * 0.87082f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.39277f, frame.Top + frame.Height * 0.86651f, frame.Left + frame.Width * 0.39238f, frame.Top + frame.Height * 0.86259f, frame.Left + frame.Width * 0.39162f, frame.Top + frame.Height * 0.85905f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.39085f, frame.Top + frame.Height * 0.85551f, frame.Left + frame.Width * 0.38954f, frame.Top + frame.Height * 0.85247f, frame.Left + frame.Width * 0.38769f, frame.Top + frame.Height * 0.84994f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.38585f, frame.Top + frame.Height * 0.8474f, frame.Left + frame.Width * 0.38346f, frame.Top + frame.Height * 0.8454f, frame.Left + frame.Width * 0.38054f, frame.Top + frame.Height * 0.84394f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.37762f, frame.Top + frame.Height * 0.84247f, frame.Left + frame.Width * 0.374f, frame.Top + frame.Height * 0.84174f, frame.Left + frame.Width * 0.36969f, frame.Top + frame.Height * 0.84174f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.36169f, frame.Top + frame.Height * 0.84174f, frame.Left + frame.Width * 0.35504f, frame.Top + frame.Height * 0.84501f, frame.Left + frame.Width * 0.34973f, frame.Top + frame.Height * 0.85155f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.34442f, frame.Top + frame.Height * 0.85809f, frame.Left + frame.Width * 0.34177f, frame.Top + frame.Height * 0.86682f, frame.Left + frame.Width * 0.34177f, frame.Top + frame.Height * 0.87774f);
            // The left stem reaches the shared bottom line here.
            bezierPath.LineTo(frame.Left + frame.Width * 0.34177f, frame.Top + frame.Height * 0.9359f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.32008f, frame.Top + frame.Height * 0.9359f);
            // The outer left side goes straight up to y 0.85005. The curves that follow bend it
            // slightly leftward to the top at 0.82651.
            bezierPath.LineTo(frame.Left + frame.Width * 0.32008f, frame.Top + frame.Height * 0.85005f);
            // The control points drift x from 0.32008 to 0.31915. The taper is tiny, under 0.1 px
            // at width 78, but it gives this edge a slight lean.
            bezierPath.CubicTo(frame.Left + frame.Width * 0.32008f, frame.Top + frame.Height * 0.84713f, frame.Left + frame.Width * 0.32f, frame.Top + frame.Height * 0.84336f, frame.Left + frame.Width * 0.31985f, frame.Top + frame.Height * 0.83874f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.31969f, frame.Top + frame.Height * 0.83413f, frame.Left + frame.Width * 0.31946f, frame.Top + frame.Height * 0.83005f, frame.Left + frame.Width * 0.31915f, frame.Top + frame.Height * 0.82651f);
            // A flat top segment spans from 0.31915 to 0.33969 at y 0.82651, just below the arch
            // tops at 0.82351.
            bezierPath.LineTo(frame.Left + frame.Width * 0.33969f, frame.Top + frame.Height * 0.82651f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.34f, frame.Top + frame.Height * 0.82928f, frame.Left + frame.Width * 0.34023f, frame.Top + frame.Height * 0.8324f, frame.Left + frame.Width * 0.34038f, frame.Top + frame.Height * 0.83586f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.34054f, frame.Top + frame.Height * 0.83932f, frame.Left + frame.Width * 0.34062f, frame.Top + frame.Height * 0.84221f, frame.Left + frame.Width * 0.34062f, frame.Top + frame.Height * 0.84451f);
            // A short step joins the end of the curve to the first point of this contour, and the
            // Close after it then adds a zero-length segment.
            bezierPath.LineTo(frame.Left + frame.Width * 0.34131f, frame.Top + frame.Height * 0.84451f);
            // Closing here ends the three-stem contour. It has no opening, so no reverse-direction
            // contour goes with it.
            bezierPath.Close();
            // This contour is the only one that goes below the shared bottom line. Its stem runs
            // down to y 0.99128, which is 77.32 px at height 78 and is the lowest point of the
            // whole drawing.
            bezierPath.MoveTo(frame.Left + frame.Width * 0.54646f, frame.Top + frame.Height * 0.99128f);
            // The bottom of the lower stem is a flat edge from x 0.54646 back to 0.52477, a width
            // of 0.02169, the same as the other stems.
            bezierPath.LineTo(frame.Left + frame.Width * 0.52477f, frame.Top + frame.Height * 0.99128f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.52477f, frame.Top + frame.Height * 0.82651f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.546f, frame.Top + frame.Height * 0.82651f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.546f, frame.Top + frame.Height * 0.84359f);
            // A tiny step out from 0.546 to 0.54669 sets up the start of the bowl's outer curve.
            bezierPath.LineTo(frame.Left + frame.Width * 0.54669f, frame.Top + frame.Height * 0.84359f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.55023f, frame.Top + frame.Height * 0.83774f, frame.Left + frame.Width * 0.55542f, frame.Top + frame.Height * 0.83294f, frame.Left + frame.Width * 0.56227f, frame.Top + frame.Height * 0.82917f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.56912f, frame.Top + frame.Height * 0.8254f, frame.Left + frame.Width * 0.57708f, frame.Top + frame.Height * 0.82351f, frame.Left + frame.Width * 0.58615f, frame.Top + frame.Height * 0.82351f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.59431f, frame.Top + frame.Height * 0.82351f, frame.Left + frame.Width * 0.60173f, frame.Top + frame.Height * 0.82497f, frame.Left + frame.Width * 0.60842f, frame.Top + frame.Height * 0.8279f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.61512f, frame.Top + frame.Height * 0.83082f, frame.Left + frame.Width * 0.62088f, frame.Top + frame.Height * 0.8349f, frame.Left + frame.Width * 0.62573f, frame.Top + frame.Height * 0.84013f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.63058f, frame.Top + frame.Height * 0.84536f, frame.Left + frame.Width * 0.63431f, frame.Top + frame.Height * 0.85147f, frame.Left + frame.Width * 0.63692f, frame.Top + frame.Height * 0.85847f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.63954f, frame.Top + frame.Height * 0.86547f, frame.Left + frame.Width * 0.64085f, frame.Top + frame.Height * 0.87297f, frame.Left + frame.Width * 0.64085f, frame.Top + frame.Height * 0.88097f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.64085f, frame.Top + frame.Height * 0.88897f, frame.Left + frame.Width * 0.63954f, frame.Top + frame.Height * 0.89651f, frame.Left + frame.Width * 0.63692f, frame.Top + frame.Height * 0.90359f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.63431f, frame.Top + frame.Height * 0.91067f, frame.Left + frame.Width * 0.63062f, frame.Top + frame.Height * 0.91682f, frame.Left + frame.Width * 0.62585f, frame.Top + frame.Height * 0.92205f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.62108f, frame.Top + frame.Height * 0.92728f, frame.Left + frame.Width * 0.61531f, frame.Top + frame.Height * 0.9314f, frame.Left + frame.Width * 0.60854f, frame.Top + frame.Height * 0.9344f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.60177f, frame.Top + frame.Height * 0.9374f, frame.Left + frame.Width * 0.59415f, frame.Top + frame.Height * 0.9389f, frame.Left + frame.Width * 0.58569f, frame.Top + frame.Height * 0.9389f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.57785f, frame.Top + frame.Height * 0.9389f, frame.Left + frame.Width * 0.57046f, frame.Top + frame.Height * 0.93721f, frame.Left + frame.Width * 0.56354f, frame.Top + frame.Height * 0.93382f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.55662f, frame.Top + frame.Height * 0.93044f, frame.Left + frame.Width * 0.55115f, frame.Top + frame.Height * 0.92567f, frame.Left + frame.Width * 0.54715f, frame.Top + frame.Height * 0.91951f);
            // Returning to x 0.54646 realigns the edge with the stem's right side.
            bezierPath.LineTo(frame.Left + frame.Width * 0.54646f, frame.Top + frame.Height * 0.91951f);
            // The stem's right side runs straight down to the point given to MoveTo, so the Close
            // after it adds no visible segment.
            bezierPath.LineTo(frame.Left + frame.Width * 0.54646f, frame.Top + frame.Height * 0.99128f);
            // Close ends the outer edge of the stem-and-bowl shape. Its inner opening is the next
            // contour.
            bezierPath.Close();
            // The inner opening of the bowl starts at its right extreme (0.61846, 0.88097). It
            // heads up first, which is the reverse of the outer bowl edge, so under nonzero
            // winding it stays unfilled.
            bezierPath.MoveTo(frame.Left + frame.Width * 0.61846f, frame.Top + frame.Height * 0.88097f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.61846f, frame.Top + frame.Height * 0.8759f, frame.Left + frame.Width * 0.61769f, frame.Top + frame.Height * 0.87097f, frame.Left + frame.Width * 0.61615f, frame.Top + frame.Height * 0.86621f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.61462f, frame.Top + frame.Height * 0.86144f, frame.Left + frame.Width * 0.61231f, frame.Top + frame.Height * 0.85721f, frame.Left + frame.Width * 0.60923f, frame.Top + frame.Height * 0.85351f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.60615f, frame.Top + frame.Height * 0.84982f, frame.Left + frame.Width * 0.60235f, frame.Top + frame.Height * 0.8469f, frame.Left + frame.Width * 0.59781f, frame.Top + frame.Height * 0.84474f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.59327f, frame.Top + frame.Height * 0.84259f, frame.Left + frame.Width * 0.588f, frame.Top + frame.Height * 0.84151f, frame.Left + frame.Width * 0.582f, frame.Top + frame.Height * 0.84151f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.57646f, frame.Top + frame.Height * 0.84151f, frame.Left + frame.Width * 0.57142f, frame.Top + frame.Height * 0.84259f, frame.Left + frame.Width * 0.56688f, frame.Top + frame.Height * 0.84474f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.56235f, frame.Top + frame.Height * 0.8469f, frame.Left + frame.Width * 0.55846f, frame.Top + frame.Height * 0.84982f, frame.Left + frame.Width * 0.55523f, frame.Top + frame.Height * 0.85351f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.552f, frame.Top + frame.Height * 0.85721f, frame.Left + frame.Width * 0.5495f, frame.Top + frame.Height * 0.86144f, frame.Left + frame.Width * 0.54773f, frame.Top + frame.Height * 0.86621f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.54596f, frame.Top + frame.Height * 0.87097f, frame.Left + frame.Width * 0.54508f, frame.Top + frame.Height * 0.87597f, frame.Left + frame.Width * 0.54508f, frame.Top + frame.Height * 0.88121f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.54508f, frame.Top + frame.Height * 0.88644f, frame.Left + frame.Width * 0.54596f, frame.Top + frame.Height * 0.89144f, frame.Left + frame.Width * 0.54773f, frame.Top + frame.Height * 0.89621f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.5495f, frame.Top + frame.Height * 0.90097f, frame.Left + frame.Width * 0.552f, frame.Top + frame.Height * 0.90517f, frame.Left + frame.Width * 0.55523f, frame.Top + frame.Height * 0.90878f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.55846f, frame.Top + frame.Height * 0.9124f, frame.Left + frame.Width * 0.56235f, frame.Top + frame.Height * 0.91528f, frame.Left + frame.Width * 0.56688f, frame.Top + frame.Height * 0.91744f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.57142f, frame.Top + frame.Height * 0.91959f, frame.Left + frame.Width * 0.57646f, frame.Top + frame.Height * 0.92067f, frame.Left + frame.Width * 0.582f, frame.Top + frame.Height * 0.92067f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.588f, frame.Top + frame.Height * 0.92067f, frame.Left + frame.Width * 0.59327f, frame.Top + frame.Height * 0.91955f, frame.Left + frame.Width * 0.59781f, frame.Top + frame.Height * 0.91732f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.60235f, frame.Top + frame.Height * 0.91509f, frame.Left + frame.Width * 0.60615f, frame.Top + frame.Height * 0.91213f, frame.Left + frame.Width * 0.60923f, frame.Top + frame.Height * 0.90844f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.61231f, frame.Top + frame.Height * 0.90474f, frame.Left + frame.Width * 0.61462f, frame.Top + frame.Height * 0.90051f, frame.Left + frame.Width * 0.61615f, frame.Top + frame.Height * 0.89574f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.61769f, frame.Top + frame.Height * 0.89097f, frame.Left + frame.Width * 0.61846f, frame.Top + frame.Height * 0.88605f, frame.Left + frame.Width * 0.61846f, frame.Top + frame.Height * 0.88097f);
            // If this contour were removed or reversed, the bowl would fill solid. Its closed area
            // must stay inside the outer edge, or the parts outside would be filled as well.
            bezierPath.Close();
            bezierPath.MoveTo(frame.Left + frame.Width * 0.73915f, frame.Top + frame.Height * 0.86505f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.73915f, frame.Top + frame.Height * 0.8569f, frame.Left + frame.Width * 0.73669f, frame.Top + frame.Height * 0.85086f, frame.Left + frame.Width * 0.73177f, frame.Top + frame.Height * 0.84694f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.72685f, frame.Top + frame.Height * 0.84301f, frame.Left + frame.Width * 0.72031f, frame.Top + frame.Height * 0.84105f, frame.Left + frame.Width * 0.71215f, frame.Top + frame.Height * 0.84105f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.706f, frame.Top + frame.Height * 0.84105f, frame.Left + frame.Width * 0.70019f, frame.Top + frame.Height * 0.84224f, frame.Left + frame.Width * 0.69473f, frame.Top + frame.Height * 0.84463f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.68927f, frame.Top + frame.Height * 0.84701f, frame.Left + frame.Width * 0.68469f, frame.Top + frame.Height * 0.85005f, frame.Left + frame.Width * 0.681f, frame.Top + frame.Height * 0.85374f);
            // The gap between 0.681 and 0.66946 is where the hook's inner and outer edges meet.
            // The straight step joins the inner line back to the outer one.
            bezierPath.LineTo(frame.Left + frame.Width * 0.66946f, frame.Top + frame.Height * 0.8399f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.67485f, frame.Top + frame.Height * 0.83482f, frame.Left + frame.Width * 0.68142f, frame.Top + frame.Height * 0.83082f, frame.Left + frame.Width * 0.68919f, frame.Top + frame.Height * 0.8279f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.69696f, frame.Top + frame.Height * 0.82497f, frame.Left + frame.Width * 0.70531f, frame.Top + frame.Height * 0.82351f, frame.Left + frame.Width * 0.71423f, frame.Top + frame.Height * 0.82351f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.72208f, frame.Top + frame.Height * 0.82351f, frame.Left + frame.Width * 0.72888f, frame.Top + frame.Height * 0.82463f, frame.Left + frame.Width * 0.73465f, frame.Top + frame.Height * 0.82686f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.74042f, frame.Top + frame.Height * 0.82909f, frame.Left + frame.Width * 0.74515f, frame.Top + frame.Height * 0.83213f, frame.Left + frame.Width * 0.74885f, frame.Top + frame.Height * 0.83597f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.75254f, frame.Top + frame.Height * 0.83982f, frame.Left + frame.Width * 0.75531f, frame.Top + frame.Height * 0.84436f, frame.Left + frame.Width * 0.75715f, frame.Top + frame.Height * 0.84959f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.759f, frame.Top + frame.Height * 0.85482f, frame.Left + frame.Width * 0.75992f, frame.Top + frame.Height * 0.86044f, frame.Left + frame.Width * 0.75992f, frame.Top + frame.Height * 0.86644f);
            // The right stem's straight part runs from 0.86644 down to 0.91421. The two curves
            // that follow flare its foot out to x 0.76154.
            bezierPath.LineTo(frame.Left + frame.Width * 0.75992f, frame.Top + frame.Height * 0.91421f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.75992f, frame.Top + frame.Height * 0.9179f, frame.Left + frame.Width * 0.76004f, frame.Top + frame.Height * 0.92178f, frame.Left + frame.Width * 0.76027f, frame.Top + frame.Height * 0.92586f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.7605f, frame.Top + frame.Height * 0.92994f, frame.Left + frame.Width * 0.76092f, frame.Top + frame.Height * 0.93328f, frame.Left + frame.Width * 0.76154f, frame.Top + frame.Height * 0.9359f);
            // The foot reaches the shared bottom line. The stem's bottom edge spans 0.76154 -
            // 0.74192 = 0.01962, slightly narrower than the other stems.
            bezierPath.LineTo(frame.Left + frame.Width * 0.74192f, frame.Top + frame.Height * 0.9359f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.74069f, frame.Top + frame.Height * 0.93067f, frame.Left + frame.Width * 0.74008f, frame.Top + frame.Height * 0.92544f, frame.Left + frame.Width * 0.74008f, frame.Top + frame.Height * 0.92021f);
            // A 0.0007-wide step over to the inner side, at y 0.92021, begins the lower lobe's
            // outline.
            bezierPath.LineTo(frame.Left + frame.Width * 0.73938f, frame.Top + frame.Height * 0.92021f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.73538f, frame.Top + frame.Height * 0.92605f, frame.Left + frame.Width * 0.73035f, frame.Top + frame.Height * 0.93059f, frame.Left + frame.Width * 0.72427f, frame.Top + frame.Height * 0.93382f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.71819f, frame.Top + frame.Height * 0.93705f, frame.Left + frame.Width * 0.711f, frame.Top + frame.Height * 0.93867f, frame.Left + frame.Width * 0.70269f, frame.Top + frame.Height * 0.93867f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.69838f, frame.Top + frame.Height * 0.93867f, frame.Left + frame.Width * 0.69388f, frame.Top + frame.Height * 0.93809f, frame.Left + frame.Width * 0.68919f, frame.Top + frame.Height * 0.93694f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.6845f, frame.Top + frame.Height * 0.93578f, frame.Left + frame.Width * 0.68023f, frame.Top + frame.Height * 0.9339f, frame.Left + frame.Width * 0.67638f, frame.Top + frame.Height * 0.93128f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.67254f, frame.Top + frame.Height * 0.92867f, frame.Left + frame.Width * 0.66935f, frame.Top + frame.Height * 0.92521f, frame.Left + frame.Width * 0.66681f, frame.Top + frame.Height * 0.9209f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.66427f, frame.Top + frame.Height * 0.91659f, frame.Left + frame.Width * 0.663f, frame.Top + frame.Height * 0.91128f, frame.Left + frame.Width * 0.663f, frame.Top + frame.Height * 0.90497f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.663f, frame.Top + frame.Height * 0.89667f, frame.Left + frame.Width * 0.66523f, frame.Top + frame.Height * 0.89009f, frame.Left + frame.Width * 0.66969f, frame.Top + frame.Height * 0.88524f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.67415f, frame.Top + frame.Height * 0.8804f, frame.Left + frame.Width * 0.68f, frame.Top + frame.Height * 0.87671f, frame.Left + frame.Width * 0.68723f, frame.Top + frame.Height * 0.87417f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.69446f, frame.Top + frame.Height * 0.87163f, frame.Left + frame.Width * 0.70262f, frame.Top + frame.Height * 0.86997f, frame.Left + frame.Width * 0.71169f, frame.Top + frame.Height * 0.86921f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.72077f, frame.Top + frame.Height * 0.86844f, frame.Left + frame.Width * 0.72992f, frame.Top + frame.Height * 0.86805f, frame.Left + frame.Width * 0.73915f, frame.Top + frame.Height * 0.86805f);
            // The lobe's top edge at y 0.86805 comes back to the inner stem line x 0.73915, then
            // this line steps up to the start point, 0.003 of the height higher.
            bezierPath.LineTo(frame.Left + frame.Width * 0.73915f, frame.Top + frame.Height * 0.86505f);
            // This closes the outer outline. The lobe's opening follows as its own contour.
            bezierPath.Close();
            // The lobe's opening starts at (0.73385, 0.88374) and runs left, then down and around,
            // against the outer outline's direction. Nonzero winding leaves it empty.
            bezierPath.MoveTo(frame.Left + frame.Width * 0.73385f, frame.Top + frame.Height * 0.88374f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.72846f, frame.Top + frame.Height * 0.88374f, frame.Left + frame.Width * 0.72288f, frame.Top + frame.Height * 0.88397f, frame.Left + frame.Width * 0.71712f, frame.Top + frame.Height * 0.88444f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.71135f, frame.Top + frame.Height * 0.8849f, frame.Left + frame.Width * 0.70612f, frame.Top + frame.Height * 0.88582f, frame.Left + frame.Width * 0.70142f, frame.Top + frame.Height * 0.88721f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.69673f, frame.Top + frame.Height * 0.88859f, frame.Left + frame.Width * 0.69285f, frame.Top + frame.Height * 0.89067f, frame.Left + frame.Width * 0.68977f, frame.Top + frame.Height * 0.89344f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.68669f, frame.Top + frame.Height * 0.89621f, frame.Left + frame.Width * 0.68515f, frame.Top + frame.Height * 0.8999f, frame.Left + frame.Width * 0.68515f, frame.Top + frame.Height * 0.90451f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.68515f, frame.Top + frame.Height * 0.90774f, frame.Left + frame.Width * 0.68581f, frame.Top + frame.Height * 0.91044f, frame.Left + frame.Width * 0.68712f, frame.Top + frame.Height * 0.91259f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.68842f, frame.Top + frame.Height * 0.91474f, frame.Left + frame.Width * 0.69015f, frame.Top + frame.Height * 0.91651f, frame.Left + frame.Width * 0.69231f, frame.Top + frame.Height * 0.9179f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.69446f, frame.Top + frame.Height * 0.91928f, frame.Left + frame.Width * 0.69685f, frame.Top + frame.Height * 0.92024f, frame.Left + frame.Width * 0.69946f, frame.Top + frame.Height * 0.92078f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.70208f, frame.Top + frame.Height * 0.92132f, frame.Left + frame.Width * 0.70477f, frame.Top + frame.Height * 0.92159f, frame.Left + frame.Width * 0.70754f, frame.Top + frame.Height * 0.92159f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.71769f, frame.Top + frame.Height * 0.92159f, frame.Left + frame.Width * 0.7255f, frame.Top + frame.Height * 0.91855f, frame.Left + frame.Width * 0.73096f, frame.Top + frame.Height * 0.91247f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.73642f, frame.Top + frame.Height * 0.9064f, frame.Left + frame.Width * 0.73915f, frame.Top + frame.Height * 0.89874f, frame.Left + frame.Width * 0.73915f, frame.Top + frame.Height * 0.88951f);
            // Straight segments along the stem line x 0.73915, from 0.88951 up to 0.88374, form
            // the right edge of the opening.
            bezierPath.LineTo(frame.Left + frame.Width * 0.73915f, frame.Top + frame.Height * 0.88374f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.73385f, frame.Top + frame.Height * 0.88374f);
            // Close joins the short horizontal edge at y 0.88374 back to the start.
            bezierPath.Close();
            // The next contour is a single stem with a short curved top to the right and no
            // opening. It spans x 0.79523 to 0.85938.
            bezierPath.MoveTo(frame.Left + frame.Width * 0.79615f, frame.Top + frame.Height * 0.85005f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.79615f, frame.Top + frame.Height * 0.84713f, frame.Left + frame.Width * 0.79608f, frame.Top + frame.Height * 0.84336f, frame.Left + frame.Width * 0.79592f, frame.Top + frame.Height * 0.83874f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.79577f, frame.Top + frame.Height * 0.83413f, frame.Left + frame.Width * 0.79554f, frame.Top + frame.Height * 0.83005f, frame.Left + frame.Width * 0.79523f, frame.Top + frame.Height * 0.82651f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.81577f, frame.Top + frame.Height * 0.82651f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.81608f, frame.Top + frame.Height * 0.82928f, frame.Left + frame.Width * 0.81631f, frame.Top + frame.Height * 0.83247f, frame.Left + frame.Width * 0.81646f, frame.Top + frame.Height * 0.83609f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.81662f, frame.Top + frame.Height * 0.83971f, frame.Left + frame.Width * 0.81669f, frame.Top + frame.Height * 0.84267f, frame.Left + frame.Width * 0.81669f, frame.Top + frame.Height * 0.84497f);
            // A small step right at y 0.84497 joins the stem top to the start of the upper curve.
            bezierPath.LineTo(frame.Left + frame.Width * 0.81738f, frame.Top + frame.Height * 0.84497f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.82046f, frame.Top + frame.Height * 0.83851f, frame.Left + frame.Width * 0.82496f, frame.Top + frame.Height * 0.83332f, frame.Left + frame.Width * 0.83088f, frame.Top + frame.Height * 0.8294f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.83681f, frame.Top + frame.Height * 0.82547f, frame.Left + frame.Width * 0.84346f, frame.Top + frame.Height * 0.82351f, frame.Left + frame.Width * 0.85085f, frame.Top + frame.Height * 0.82351f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.85423f, frame.Top + frame.Height * 0.82351f, frame.Left + frame.Width * 0.85708f, frame.Top + frame.Height * 0.82382f, frame.Left + frame.Width * 0.85938f, frame.Top + frame.Height * 0.82444f);
            // The curve is cut off by a near-vertical edge from 0.85938 to 0.85846. This edge is
            // the contour's right end, about 7 px below the top line's 0.82444 to 0.84451 range at
            // height 78.
            bezierPath.LineTo(frame.Left + frame.Width * 0.85846f, frame.Top + frame.Height * 0.84451f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.85538f, frame.Top + frame.Height * 0.84374f, frame.Left + frame.Width * 0.85208f, frame.Top + frame.Height * 0.84336f, frame.Left + frame.Width * 0.84854f, frame.Top + frame.Height * 0.84336f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.84331f, frame.Top + frame.Height * 0.84336f, frame.Left + frame.Width * 0.83877f, frame.Top + frame.Height * 0.84432f, frame.Left + frame.Width * 0.83492f, frame.Top + frame.Height * 0.84624f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.83108f, frame.Top + frame.Height * 0.84817f, frame.Left + frame.Width * 0.82788f, frame.Top + frame.Height * 0.85074f, frame.Left + frame.Width * 0.82535f, frame.Top + frame.Height * 0.85397f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.82281f, frame.Top + frame.Height * 0.85721f, frame.Left + frame.Width * 0.82092f, frame.Top + frame.Height * 0.86094f, frame.Left + frame.Width * 0.81969f, frame.Top + frame.Height * 0.86517f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.81846f, frame.Top + frame.Height * 0.8694f, frame.Left + frame.Width * 0.81785f, frame.Top + frame.Height * 0.87382f, frame.Left + frame.Width * 0.81785f, frame.Top + frame.Height * 0.87844f);
            // The stem drops straight to the shared bottom line.
            bezierPath.LineTo(frame.Left + frame.Width * 0.81785f, frame.Top + frame.Height * 0.9359f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.79615f, frame.Top + frame.Height * 0.9359f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.79615f, frame.Top + frame.Height * 0.85005f);
            // Close returns along the stem's left side x 0.79615 to the starting point.
            bezierPath.Close();
            bezierPath.MoveTo(frame.Left + frame.Width * 0.95562f, frame.Top + frame.Height * 0.87151f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.95546f, frame.Top + frame.Height * 0.86721f, frame.Left + frame.Width * 0.95473f, frame.Top + frame.Height * 0.86317f, frame.Left + frame.Width * 0.95342f, frame.Top + frame.Height * 0.8594f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.95212f, frame.Top + frame.Height * 0.85563f, frame.Left + frame.Width * 0.95019f, frame.Top + frame.Height * 0.85236f, frame.Left + frame.Width * 0.94765f, frame.Top + frame.Height * 0.84959f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.94512f, frame.Top + frame.Height * 0.84682f, frame.Left + frame.Width * 0.94196f, frame.Top + frame.Height * 0.84463f, frame.Left + frame.Width * 0.93819f, frame.Top + frame.Height * 0.84301f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.93442f, frame.Top + frame.Height * 0.8414f, frame.Left + frame.Width * 0.93f, frame.Top + frame.Height * 0.84059f, frame.Left + frame.Width * 0.92492f, frame.Top + frame.Height * 0.84059f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.92031f, frame.Top + frame.Height * 0.84059f, frame.Left + frame.Width * 0.91596f, frame.Top + frame.Height * 0.8414f, frame.Left + frame.Width * 0.91188f, frame.Top + frame.Height * 0.84301f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.90781f, frame.Top + frame.Height * 0.84463f, frame.Left + frame.Width * 0.90427f, frame.Top + frame.Height * 0.84682f, frame.Left + frame.Width * 0.90127f, frame.Top + frame.Height * 0.84959f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.89827f, frame.Top + frame.Height * 0.85236f, frame.Left + frame.Width * 0.89581f, frame.Top + frame.Height * 0.85563f, frame.Left + frame.Width * 0.89388f, frame.Top + frame.Height * 0.8594f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.89196f, frame.Top + frame.Height * 0.86317f, frame.Left + frame.Width * 0.89085f, frame.Top + frame.Height * 0.86721f, frame.Left + frame.Width * 0.89054f, frame.Top + frame.Height * 0.87151f);
            // The flat edge at y 0.87151 is the opening's bottom. Below it, the filled bar between
            // 0.87151 and 0.88767 stays solid.
            bezierPath.LineTo(frame.Left + frame.Width * 0.95562f, frame.Top + frame.Height * 0.87151f);
            // Close ends the opening contour.
            bezierPath.Close();
            // The last contour starts at the rightmost point of the drawing, x 0.97754, which is
            // 76.25 px at width 78.
            bezierPath.MoveTo(frame.Left + frame.Width * 0.97754f, frame.Top + frame.Height * 0.88028f);
            // The control points stay on x 0.97754 while y steps up by 0.00123 each time, so this
            // curve is a short straight drop down the right side.
            bezierPath.CubicTo(frame.Left + frame.Width * 0.97754f, frame.Top + frame.Height * 0.88151f, frame.Left + frame.Width * 0.97754f, frame.Top + frame.Height * 0.88274f, frame.Left + frame.Width * 0.97754f, frame.Top + frame.Height * 0.88397f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.97754f, frame.Top + frame.Height * 0.88521f, frame.Left + frame.Width * 0.97746f, frame.Top + frame.Height * 0.88644f, frame.Left + frame.Width * 0.97731f, frame.Top + frame.Height * 0.88767f);
            // A straight edge runs leftward from 0.97731 to 0.89054 at y 0.88767. It forms the bar
            // under the opening, which is 0.01616 of the height thick, about 1.3 px at height 78.
            bezierPath.LineTo(frame.Left + frame.Width * 0.89054f, frame.Top + frame.Height * 0.88767f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.89069f, frame.Top + frame.Height * 0.89228f, frame.Left + frame.Width * 0.89173f, frame.Top + frame.Height * 0.89663f, frame.Left + frame.Width * 0.89365f, frame.Top + frame.Height * 0.90071f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.89558f, frame.Top + frame.Height * 0.90478f, frame.Left + frame.Width * 0.89815f, frame.Top + frame.Height * 0.90832f, frame.Left + frame.Width * 0.90138f, frame.Top + frame.Height * 0.91132f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.90462f, frame.Top + frame.Height * 0.91432f, frame.Left + frame.Width * 0.90835f, frame.Top + frame.Height * 0.91667f, frame.Left + frame.Width * 0.91258f, frame.Top + frame.Height * 0.91836f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.91681f, frame.Top + frame.Height * 0.92005f, frame.Left + frame.Width * 0.92131f, frame.Top + frame.Height * 0.9209f, frame.Left + frame.Width * 0.92608f, frame.Top + frame.Height * 0.9209f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.93346f, frame.Top + frame.Height * 0.9209f, frame.Left + frame.Width * 0.93985f, frame.Top + frame.Height * 0.91928f, frame.Left + frame.Width * 0.94523f, frame.Top + frame.Height * 0.91605f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.95062f, frame.Top + frame.Height * 0.91282f, frame.Left + frame.Width * 0.95485f, frame.Top + frame.Height * 0.9089f, frame.Left + frame.Width * 0.95792f, frame.Top + frame.Height * 0.90428f);
            // The tail has a straight end from (0.95792, 0.90428) out to (0.97315, 0.91651). The
            // curves after it wrap back along the outside toward the left.
            bezierPath.LineTo(frame.Left + frame.Width * 0.97315f, frame.Top + frame.Height * 0.91651f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.96731f, frame.Top + frame.Height * 0.92421f, frame.Left + frame.Width * 0.96042f, frame.Top + frame.Height * 0.92986f, frame.Left + frame.Width * 0.9525f, frame.Top + frame.Height * 0.93347f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.94458f, frame.Top + frame.Height * 0.93709f, frame.Left + frame.Width * 0.93577f, frame.Top + frame.Height * 0.9389f, frame.Left + frame.Width * 0.92608f, frame.Top + frame.Height * 0.9389f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.91777f, frame.Top + frame.Height * 0.9389f, frame.Left + frame.Width * 0.91008f, frame.Top + frame.Height * 0.93751f, frame.Left + frame.Width * 0.903f, frame.Top + frame.Height * 0.93474f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.89592f, frame.Top + frame.Height * 0.93197f, frame.Left + frame.Width * 0.88985f, frame.Top + frame.Height * 0.92809f, frame.Left + frame.Width * 0.88477f, frame.Top + frame.Height * 0.92309f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.87969f, frame.Top + frame.Height * 0.91809f, frame.Left + frame.Width * 0.87569f, frame.Top + frame.Height * 0.91205f, frame.Left + frame.Width * 0.87277f, frame.Top + frame.Height * 0.90497f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.86985f, frame.Top + frame.Height * 0.8979f, frame.Left + frame.Width * 0.86838f, frame.Top + frame.Height * 0.89005f, frame.Left + frame.Width * 0.86838f, frame.Top + frame.Height * 0.88144f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.86838f, frame.Top + frame.Height * 0.87297f, frame.Left + frame.Width * 0.86981f, frame.Top + frame.Height * 0.86517f, frame.Left + frame.Width * 0.87265f, frame.Top + frame.Height * 0.85801f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.8755f, frame.Top + frame.Height * 0.85086f, frame.Left + frame.Width * 0.87946f, frame.Top + frame.Height * 0.84474f, frame.Left + frame.Width * 0.88454f, frame.Top + frame.Height * 0.83967f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.88962f, frame.Top + frame.Height * 0.83459f, frame.Left + frame.Width * 0.89562f, frame.Top + frame.Height * 0.83063f, frame.Left + frame.Width * 0.90254f, frame.Top + frame.Height * 0.82778f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.90946f, frame.Top + frame.Height * 0.82494f, frame.Left + frame.Width * 0.91692f, frame.Top + frame.Height * 0.82351f, frame.Left + frame.Width * 0.92492f, frame.Top + frame.Height * 0.82351f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.93292f, frame.Top + frame.Height * 0.82351f, frame.Left + frame.Width * 0.94019f, frame.Top + frame.Height * 0.82482f, frame.Left + frame.Width * 0.94673f, frame.Top + frame.Height * 0.82744f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.95327f, frame.Top + frame.Height * 0.83005f, frame.Left + frame.Width * 0.95881f, frame.Top + frame.Height * 0.83382f, frame.Left + frame.Width * 0.96335f, frame.Top + frame.Height * 0.83874f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.96788f, frame.Top + frame.Height * 0.84367f, frame.Left + frame.Width * 0.97138f, frame.Top + frame.Height * 0.84963f, frame.Left + frame.Width * 0.97385f, frame.Top + frame.Height * 0.85663f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.97631f, frame.Top + frame.Height * 0.86363f, frame.Left + frame.Width * 0.97754f, frame.Top + frame.Height * 0.87151f, frame.Left + frame.Width * 0.97754f, frame.Top + frame.Height * 0.88028f);
            // Closing here completes the lower path. All of its contours are now in one SKPath, so
            // the single DrawPath below fills them in one pass with one fill rule.
            bezierPath.Close();
            // Reset restores the paint to Skia's defaults (opaque black fill, antialias off).
            // Anything a caller or an earlier draw left on the object therefore has no effect. All
            // the attributes the fill needs are reassigned right after.
            fillColor5.Reset();
            // Every point is a fractional pixel position after scaling. Without antialiasing the
            // edges would snap to whole pixels, and the roughly 1 to 2 px strokes at small frames
            // would look jagged or uneven.
            fillColor5.IsAntialias = true;
            // Fill, written unqualified thanks to the static using of SKPaintStyle, makes the
            // paint cover the inside of each contour under the path's winding rule. A stroke style
            // would outline every contour instead, and the openings would show as extra rings.
            fillColor5.Style = Fill;
            // The color comes from Helpers.ColorWhite here, while the icon below uses the local
            // white. Both would need changing to recolor the whole drawing.
            fillColor5.Color = Helpers.ColorWhite;
            // Skia reads the paint's state at the moment of the call. Resetting and reconfiguring
            // the same paint afterwards therefore does not alter this fill.
            canvas.DrawPath(bezierPath, fillColor5);

            //// SybeRel-Main-Icon-Without-Outline
            //// White Icon Drawing
            SKRect whiteIconPath = new SKRect(frame.Left + 15f, frame.Top + 5f, frame.Left + 64f, frame.Top + 54f);


            //// window-restore-2 Drawing
            SKPath windowRestore2Path = StyleResources.CompareWithTextIconPath;
            // This path is emptied before reuse. The lower path has already been drawn at this
            // point, so even if both properties returned the same object the first fill would not
            // be lost.
            windowRestore2Path.Reset();
            // The first of four square openings starts here. Its sides are 0.77654 - 0.52526 =
            // 0.25128 of the width and 0.35936 - 0.10808 = 0.25128 of the height, which is 19.6 px
            // at 78 by 78. It is traced left, down, right and up, counterclockwise on a y-down
            // canvas, the opposite of the outer square.
            windowRestore2Path.MoveTo(frame.Left + frame.Width * 0.77654f, frame.Top + frame.Height * 0.10808f);
            windowRestore2Path.LineTo(frame.Left + frame.Width * 0.52526f, frame.Top + frame.Height * 0.10808f);
            windowRestore2Path.LineTo(frame.Left + frame.Width * 0.52526f, frame.Top + frame.Height * 0.35936f);
            windowRestore2Path.LineTo(frame.Left + frame.Width * 0.77654f, frame.Top + frame.Height * 0.35936f);
            windowRestore2Path.LineTo(frame.Left + frame.Width * 0.77654f, frame.Top + frame.Height * 0.10808f);
            // The LineTo before this returned to the start point, so Close only marks the contour
            // as finished.
            windowRestore2Path.Close();
            // The upper-left opening has the same size and the same winding as the first. The gap
            // between the two is 0.52526 - 0.48756 = 0.0377 of the width, about 2.9 px at width
            // 78.
            windowRestore2Path.MoveTo(frame.Left + frame.Width * 0.48756f, frame.Top + frame.Height * 0.10808f);
            windowRestore2Path.LineTo(frame.Left + frame.Width * 0.23628f, frame.Top + frame.Height * 0.10808f);
            windowRestore2Path.LineTo(frame.Left + frame.Width * 0.23628f, frame.Top + frame.Height * 0.35936f);
            windowRestore2Path.LineTo(frame.Left + frame.Width * 0.48756f, frame.Top + frame.Height * 0.35936f);
            windowRestore2Path.LineTo(frame.Left + frame.Width * 0.48756f, frame.Top + frame.Height * 0.10808f);
            windowRestore2Path.Close();
            // The lower-right opening starts here. The vertical gap above it is 0.39705 - 0.35936
            // = 0.03769, matching the horizontal gap, so the bars between openings have equal
            // thickness.
            windowRestore2Path.MoveTo(frame.Left + frame.Width * 0.77654f, frame.Top + frame.Height * 0.39705f);
            windowRestore2Path.LineTo(frame.Left + frame.Width * 0.52526f, frame.Top + frame.Height * 0.39705f);
            windowRestore2Path.LineTo(frame.Left + frame.Width * 0.52526f, frame.Top + frame.Height * 0.64833f);
            windowRestore2Path.LineTo(frame.Left + frame.Width * 0.77654f, frame.Top + frame.Height * 0.64833f);
            windowRestore2Path.LineTo(frame.Left + frame.Width * 0.77654f, frame.Top + frame.Height * 0.39705f);
            windowRestore2Path.Close();
            // The lower-left opening completes the two-by-two grid. Its bottom 0.64833 leaves
            // 0.69231 - 0.64833 = 0.04398 of frame to the outer edge, the same as the right margin
            // 0.82051 - 0.77654.
            windowRestore2Path.MoveTo(frame.Left + frame.Width * 0.48756f, frame.Top + frame.Height * 0.39705f);
            windowRestore2Path.LineTo(frame.Left + frame.Width * 0.23628f, frame.Top + frame.Height * 0.39705f);
            windowRestore2Path.LineTo(frame.Left + frame.Width * 0.23628f, frame.Top + frame.Height * 0.64833f);
            windowRestore2Path.LineTo(frame.Left + frame.Width * 0.48756f, frame.Top + frame.Height * 0.64833f);
            windowRestore2Path.LineTo(frame.Left + frame.Width * 0.48756f, frame.Top + frame.Height * 0.39705f);
            windowRestore2Path.Close();
            // The outer square begins at its top-right corner (0.82051, 0.06411). It is traced
            // down, left, up and right, clockwise. The four counterclockwise contours above
            // therefore cancel its winding inside them and appear as openings.
            windowRestore2Path.MoveTo(frame.Left + frame.Width * 0.82051f, frame.Top + frame.Height * 0.06411f);
            // All three points share x 0.82051, so this cubic is a straight vertical edge down the
            // right side to y 0.69231. The outer square's side is 0.69231 - 0.06411 = 0.6282,
            // about 49 px at 78 by 78.
            windowRestore2Path.CubicTo(frame.Left + frame.Width * 0.82051f, frame.Top + frame.Height * 0.0641f, frame.Left + frame.Width * 0.82051f, frame.Top + frame.Height * 0.69231f, frame.Left + frame.Width * 0.82051f, frame.Top + frame.Height * 0.69231f);
            // The bottom edge runs straight left to x 0.19231, and 0.82051 - 0.19231 = 0.6282
            // again makes the outer shape a square.
            windowRestore2Path.LineTo(frame.Left + frame.Width * 0.19231f, frame.Top + frame.Height * 0.69231f);
            // Every point lies on x 0.19231, so this curve is the straight left side, rising to
            // the top at 0.06411.
            windowRestore2Path.CubicTo(frame.Left + frame.Width * 0.19231f, frame.Top + frame.Height * 0.69231f, frame.Left + frame.Width * 0.19231f, frame.Top + frame.Height * 0.06648f, frame.Left + frame.Width * 0.19231f, frame.Top + frame.Height * 0.06411f);
            // Together with the next call, this traces the top edge as two straight cubics. All
            // points sit at y 0.06411, with x running 0.19231 to 0.36229 and then on to the right
            // corner.
            windowRestore2Path.CubicTo(frame.Left + frame.Width * 0.19231f, frame.Top + frame.Height * 0.06411f, frame.Left + frame.Width * 0.26569f, frame.Top + frame.Height * 0.06411f, frame.Left + frame.Width * 0.36229f, frame.Top + frame.Height * 0.06411f);
            // The end point lies 0.00001 of the height above the start point. At height 78 that
            // difference is under 0.001 px and does not show.
            windowRestore2Path.CubicTo(frame.Left + frame.Width * 0.54833f, frame.Top + frame.Height * 0.06411f, frame.Left + frame.Width * 0.82051f, frame.Top + frame.Height * 0.0641f, frame.Left + frame.Width * 0.82051f, frame.Top + frame.Height * 0.0641f);
            // This short LineTo brings the contour back to the exact point given to MoveTo before
            // it is closed.
            windowRestore2Path.LineTo(frame.Left + frame.Width * 0.82051f, frame.Top + frame.Height * 0.06411f);
            // Close ends the outer square. The path now holds five contours, and the single fill
            // below resolves the openings from their directions.
            windowRestore2Path.Close();
            // The paint is reset again so that nothing from the lower fill, or from any other user
            // of the object, reaches this fill. Each attribute is then set afresh.
            fillColor5.Reset();
            // Antialiasing is turned on again, since Reset turned it off. Without it, the 2 to 3
            // px bars between the openings would render with hard, stair-stepped edges.
            fillColor5.IsAntialias = true;
            // A fill style is needed for the winding-based openings to work. Under a stroke style
            // all five contours would be outlined instead.
            fillColor5.Style = Fill;
            // This is the local opaque white built at the top of the method, not the helper value
            // used for the lower fill.
            fillColor5.Color = white;
            // This is the final draw. It is issued after the lower fill, so where the two shapes
            // overlapped the icon would paint on top; with these fractions they do not overlap.
            canvas.DrawPath(windowRestore2Path, fillColor5);
        }
        #endregion
    }
}
