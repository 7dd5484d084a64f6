/*
 * Draws a fixed single-colour icon into any rectangle on a SkiaSharp canvas by tracing vector
 * outlines scaled to that rectangle. Every point is written as frame.Left + frame.Width * fx and
 * frame.Top + frame.Height * fy, so the same fractions fit any frame, and a non-square frame
 * stretches the shape unevenly. The method borrows one shared paint and three shared paths from
 * ListStyles and resets each before use. It then fills three layers in order: a row of glyph
 * outlines along the bottom, a pair of outer brackets, and a pair of smaller inner brackets.
 * Nothing is returned; the canvas holds the result.
 */
#region Imports

using SkiaSharp;

#endregion
namespace SollaBex.Model.PaintCode
{
    public partial class SybeRelPropertiesStyleKit
    {
        #region Drawing Methods

        /// <summary>
        /// Fills the icon into frame in one colour built from r, g and b, with alpha fixed at 255.
        /// With frame at Left 10, Top 20, Width 200 and Height 100, the first glyph point at
        /// fractions 0.05426, 0.70483 lands at 10 + 10.852 = 20.852 and 20 + 70.483 = 90.483. A
        /// frame with zero width or zero height makes every contour zero-area, so nothing visible
        /// is filled.
        /// </summary>
        public static void drawNikon_MovieAfArea_WideS(SKCanvas canvas,
                                         SKRect frame, float r, float g, float b)
        {
            // The paint comes from ListStyles and is shared, not created here, so each fill below
            // resets it before setting its own values. Without that reset, settings left by other
            // code that used the same paint, such as a stroke style or a shader, would carry into
            // these fills. The colour built next multiplies each fraction by 255 and the byte cast
            // drops the remainder, so 0.5 gives 127 and 1.0 gives 255.
            var p = ListStyles.Paint1;

            //// Color Declarations
            var fillColor = Helpers.ColorFromArgb(255, (byte)(r * 255), (byte)(g * 255), (byte)(b * 255));

            //// glyph_text Drawing
            var glyph_textPath = ListStyles.Path1;
            // Path1 is also shared, so Reset drops every contour a previous user appended; without
            // it this fill would draw the old outlines along with the new ones. After Reset, Skia
            // gives the path its default nonzero winding fill rule, and nothing in this method
            // changes it.
            glyph_textPath.Reset();
            // The first contour uses straight segments only: sixteen LineTo calls that zig-zag
            // between the top line at y 0.70483 and the bottom line at y 0.86667, turning at inner
            // points on y 0.82859 and y 0.74291, between x 0.05426 and 0.26551.
            glyph_textPath.MoveTo(frame.Left + frame.Width * 0.05426f, frame.Top + frame.Height * 0.70483f);
            glyph_textPath.LineTo(frame.Left + frame.Width * 0.08305f, frame.Top + frame.Height * 0.70483f);
            glyph_textPath.LineTo(frame.Left + frame.Width * 0.11229f, frame.Top + frame.Height * 0.82859f);
            // Pairs of points 0.00045 apart in x, such as 0.11229 and 0.11274 here and 0.15921 and
            // 0.15966 further on, give each inner turning point a tiny flat top instead of a sharp
            // apex.
            glyph_textPath.LineTo(frame.Left + frame.Width * 0.11274f, frame.Top + frame.Height * 0.82859f);
            glyph_textPath.LineTo(frame.Left + frame.Width * 0.14538f, frame.Top + frame.Height * 0.70483f);
            glyph_textPath.LineTo(frame.Left + frame.Width * 0.17439f, frame.Top + frame.Height * 0.70483f);
            glyph_textPath.LineTo(frame.Left + frame.Width * 0.20613f, frame.Top + frame.Height * 0.82859f);
            glyph_textPath.LineTo(frame.Left + frame.Width * 0.20658f, frame.Top + frame.Height * 0.82859f);
            glyph_textPath.LineTo(frame.Left + frame.Width * 0.23673f, frame.Top + frame.Height * 0.70483f);
            glyph_textPath.LineTo(frame.Left + frame.Width * 0.26551f, frame.Top + frame.Height * 0.70483f);
            // From the rightmost point at 0.26551 the outline runs back leftwards along the lower
            // edge at y 0.86667 and the inner turning line at y 0.74291, mirroring the upper run.
            glyph_textPath.LineTo(frame.Left + frame.Width * 0.22086f, frame.Top + frame.Height * 0.86667f);
            glyph_textPath.LineTo(frame.Left + frame.Width * 0.19207f, frame.Top + frame.Height * 0.86667f);
            glyph_textPath.LineTo(frame.Left + frame.Width * 0.15966f, frame.Top + frame.Height * 0.74291f);
            glyph_textPath.LineTo(frame.Left + frame.Width * 0.15921f, frame.Top + frame.Height * 0.74291f);
            glyph_textPath.LineTo(frame.Left + frame.Width * 0.12611f, frame.Top + frame.Height * 0.86667f);
            glyph_textPath.LineTo(frame.Left + frame.Width * 0.09687f, frame.Top + frame.Height * 0.86667f);
            glyph_textPath.LineTo(frame.Left + frame.Width * 0.05426f, frame.Top + frame.Height * 0.70483f);
            // The last LineTo already repeats the starting point, so Close adds no visible
            // segment; for a fill, Skia treats each contour as closed either way.
            glyph_textPath.Close();
            // Two rectangles share the column from x 0.28115 to 0.30699. The first is short, from
            // y 0.70483 to 0.72931, which is 0.02448 of the frame height. After a gap up to
            // 0.74948, a tall one reaches the shared bottom line at 0.86667.
            glyph_textPath.MoveTo(frame.Left + frame.Width * 0.28115f, frame.Top + frame.Height * 0.70483f);
            glyph_textPath.LineTo(frame.Left + frame.Width * 0.30699f, frame.Top + frame.Height * 0.70483f);
            glyph_textPath.LineTo(frame.Left + frame.Width * 0.30699f, frame.Top + frame.Height * 0.72931f);
            glyph_textPath.LineTo(frame.Left + frame.Width * 0.28115f, frame.Top + frame.Height * 0.72931f);
            glyph_textPath.LineTo(frame.Left + frame.Width * 0.28115f, frame.Top + frame.Height * 0.70483f);
            glyph_textPath.Close();
            // A new MoveTo starts the tall rectangle as its own contour, so the gap from y 0.72931
            // to 0.74948 between the two rectangles stays unfilled.
            glyph_textPath.MoveTo(frame.Left + frame.Width * 0.28115f, frame.Top + frame.Height * 0.74948f);
            glyph_textPath.LineTo(frame.Left + frame.Width * 0.30699f, frame.Top + frame.Height * 0.74948f);
            glyph_textPath.LineTo(frame.Left + frame.Width * 0.30699f, frame.Top + frame.Height * 0.86667f);
            glyph_textPath.LineTo(frame.Left + frame.Width * 0.28115f, frame.Top + frame.Height * 0.86667f);
            glyph_textPath.LineTo(frame.Left + frame.Width * 0.28115f, frame.Top + frame.Height * 0.74948f);
            glyph_textPath.Close();
            // This contour and the oval that starts at the next MoveTo make one shape with a hole.
            // This outer outline spans x 0.32943 to 0.44549, with a straight right side from y
            // 0.86667 up to 0.70483 and a curved left side. The oval spans x 0.35527 to 0.42055
            // and y 0.76671 to 0.84944.
            glyph_textPath.MoveTo(frame.Left + frame.Width * 0.44549f, frame.Top + frame.Height * 0.86667f);
            glyph_textPath.LineTo(frame.Left + frame.Width * 0.42101f, frame.Top + frame.Height * 0.86667f);
            // The short step from x 0.42101 to 0.42055 at y 0.8508 puts a small notch where the
            // straight stem meets the curved bowl.
            glyph_textPath.LineTo(frame.Left + frame.Width * 0.42101f, frame.Top + frame.Height * 0.8508f);
            glyph_textPath.LineTo(frame.Left + frame.Width * 0.42055f, frame.Top + frame.Height * 0.8508f);
            // Each CubicTo takes two control points and an end point, all scaled like the line
            // points. The curves therefore keep their shape relative to the frame at any size.
            glyph_textPath.CubicTo(frame.Left + frame.Width * 0.41708f, frame.Top + frame.Height * 0.8576f, frame.Left + frame.Width * 0.41202f, frame.Top + frame.Height * 0.86247f, frame.Left + frame.Width * 0.40537f, frame.Top + frame.Height * 0.86542f);
            glyph_textPath.CubicTo(frame.Left + frame.Width * 0.39872f, frame.Top + frame.Height * 0.86837f, frame.Left + frame.Width * 0.39169f, frame.Top + frame.Height * 0.86984f, frame.Left + frame.Width * 0.38429f, frame.Top + frame.Height * 0.86984f);
            glyph_textPath.CubicTo(frame.Left + frame.Width * 0.37507f, frame.Top + frame.Height * 0.86984f, frame.Left + frame.Width * 0.36702f, frame.Top + frame.Height * 0.86822f, frame.Left + frame.Width * 0.36015f, frame.Top + frame.Height * 0.86497f);
            glyph_textPath.CubicTo(frame.Left + frame.Width * 0.35327f, frame.Top + frame.Height * 0.86172f, frame.Left + frame.Width * 0.34757f, frame.Top + frame.Height * 0.8573f, frame.Left + frame.Width * 0.34303f, frame.Top + frame.Height * 0.85171f);
            glyph_textPath.CubicTo(frame.Left + frame.Width * 0.3385f, frame.Top + frame.Height * 0.84612f, frame.Left + frame.Width * 0.3351f, frame.Top + frame.Height * 0.8395f, frame.Left + frame.Width * 0.33283f, frame.Top + frame.Height * 0.83187f);
            glyph_textPath.CubicTo(frame.Left + frame.Width * 0.33057f, frame.Top + frame.Height * 0.82424f, frame.Left + frame.Width * 0.32943f, frame.Top + frame.Height * 0.81604f, frame.Left + frame.Width * 0.32943f, frame.Top + frame.Height * 0.80728f);
            glyph_textPath.CubicTo(frame.Left + frame.Width * 0.32943f, frame.Top + frame.Height * 0.7967f, frame.Left + frame.Width * 0.33087f, frame.Top + frame.Height * 0.78756f, frame.Left + frame.Width * 0.33374f, frame.Top + frame.Height * 0.77985f);
            glyph_textPath.CubicTo(frame.Left + frame.Width * 0.33661f, frame.Top + frame.Height * 0.77215f, frame.Left + frame.Width * 0.34043f, frame.Top + frame.Height * 0.7658f, frame.Left + frame.Width * 0.34519f, frame.Top + frame.Height * 0.76081f);
            glyph_textPath.CubicTo(frame.Left + frame.Width * 0.34995f, frame.Top + frame.Height * 0.75583f, frame.Left + frame.Width * 0.35539f, frame.Top + frame.Height * 0.75216f, frame.Left + frame.Width * 0.36151f, frame.Top + frame.Height * 0.74982f);
            glyph_textPath.CubicTo(frame.Left + frame.Width * 0.36763f, frame.Top + frame.Height * 0.74748f, frame.Left + frame.Width * 0.37386f, frame.Top + frame.Height * 0.74631f, frame.Left + frame.Width * 0.38021f, frame.Top + frame.Height * 0.74631f);
            glyph_textPath.CubicTo(frame.Left + frame.Width * 0.38383f, frame.Top + frame.Height * 0.74631f, frame.Left + frame.Width * 0.38754f, frame.Top + frame.Height * 0.74665f, frame.Left + frame.Width * 0.39131f, frame.Top + frame.Height * 0.74733f);
            glyph_textPath.CubicTo(frame.Left + frame.Width * 0.39509f, frame.Top + frame.Height * 0.74801f, frame.Left + frame.Width * 0.39872f, frame.Top + frame.Height * 0.7491f, frame.Left + frame.Width * 0.40219f, frame.Top + frame.Height * 0.75061f);
            glyph_textPath.CubicTo(frame.Left + frame.Width * 0.40567f, frame.Top + frame.Height * 0.75212f, frame.Left + frame.Width * 0.40888f, frame.Top + frame.Height * 0.75405f, frame.Left + frame.Width * 0.41183f, frame.Top + frame.Height * 0.75639f);
            glyph_textPath.CubicTo(frame.Left + frame.Width * 0.41477f, frame.Top + frame.Height * 0.75874f, frame.Left + frame.Width * 0.41723f, frame.Top + frame.Height * 0.76149f, frame.Left + frame.Width * 0.41919f, frame.Top + frame.Height * 0.76467f);
            glyph_textPath.LineTo(frame.Left + frame.Width * 0.41965f, frame.Top + frame.Height * 0.76467f);
            glyph_textPath.LineTo(frame.Left + frame.Width * 0.41965f, frame.Top + frame.Height * 0.70483f);
            glyph_textPath.LineTo(frame.Left + frame.Width * 0.44549f, frame.Top + frame.Height * 0.70483f);
            glyph_textPath.LineTo(frame.Left + frame.Width * 0.44549f, frame.Top + frame.Height * 0.86667f);
            glyph_textPath.Close();
            // The oval is a separate contour inside the outer one. Under the nonzero rule it is
            // cut out only if it winds opposite to its surround. The outer outline runs leftwards
            // along its bottom and up its left side, which is clockwise on screen. The oval runs
            // down its left side and rightwards along its bottom, which is counter-clockwise. So
            // the oval stays empty.
            glyph_textPath.MoveTo(frame.Left + frame.Width * 0.35527f, frame.Top + frame.Height * 0.80932f);
            glyph_textPath.CubicTo(frame.Left + frame.Width * 0.35527f, frame.Top + frame.Height * 0.81431f, frame.Left + frame.Width * 0.35592f, frame.Top + frame.Height * 0.81922f, frame.Left + frame.Width * 0.3572f, frame.Top + frame.Height * 0.82405f);
            glyph_textPath.CubicTo(frame.Left + frame.Width * 0.35848f, frame.Top + frame.Height * 0.82889f, frame.Left + frame.Width * 0.36045f, frame.Top + frame.Height * 0.8332f, frame.Left + frame.Width * 0.36309f, frame.Top + frame.Height * 0.83697f);
            glyph_textPath.CubicTo(frame.Left + frame.Width * 0.36574f, frame.Top + frame.Height * 0.84075f, frame.Left + frame.Width * 0.3691f, frame.Top + frame.Height * 0.84377f, frame.Left + frame.Width * 0.37318f, frame.Top + frame.Height * 0.84604f);
            glyph_textPath.CubicTo(frame.Left + frame.Width * 0.37726f, frame.Top + frame.Height * 0.84831f, frame.Left + frame.Width * 0.3821f, frame.Top + frame.Height * 0.84944f, frame.Left + frame.Width * 0.38769f, frame.Top + frame.Height * 0.84944f);
            glyph_textPath.CubicTo(frame.Left + frame.Width * 0.39343f, frame.Top + frame.Height * 0.84944f, frame.Left + frame.Width * 0.39838f, frame.Top + frame.Height * 0.84823f, frame.Left + frame.Width * 0.40253f, frame.Top + frame.Height * 0.84581f);
            glyph_textPath.CubicTo(frame.Left + frame.Width * 0.40669f, frame.Top + frame.Height * 0.8434f, frame.Left + frame.Width * 0.41009f, frame.Top + frame.Height * 0.84022f, frame.Left + frame.Width * 0.41273f, frame.Top + frame.Height * 0.83629f);
            glyph_textPath.CubicTo(frame.Left + frame.Width * 0.41538f, frame.Top + frame.Height * 0.83236f, frame.Left + frame.Width * 0.41734f, frame.Top + frame.Height * 0.82794f, frame.Left + frame.Width * 0.41863f, frame.Top + frame.Height * 0.82303f);
            glyph_textPath.CubicTo(frame.Left + frame.Width * 0.41991f, frame.Top + frame.Height * 0.81812f, frame.Left + frame.Width * 0.42055f, frame.Top + frame.Height * 0.8131f, frame.Left + frame.Width * 0.42055f, frame.Top + frame.Height * 0.80796f);
            glyph_textPath.CubicTo(frame.Left + frame.Width * 0.42055f, frame.Top + frame.Height * 0.79496f, frame.Left + frame.Width * 0.41764f, frame.Top + frame.Height * 0.78484f, frame.Left + frame.Width * 0.41183f, frame.Top + frame.Height * 0.77759f);
            glyph_textPath.CubicTo(frame.Left + frame.Width * 0.40601f, frame.Top + frame.Height * 0.77033f, frame.Left + frame.Width * 0.39811f, frame.Top + frame.Height * 0.76671f, frame.Left + frame.Width * 0.38814f, frame.Top + frame.Height * 0.76671f);
            glyph_textPath.CubicTo(frame.Left + frame.Width * 0.3821f, frame.Top + frame.Height * 0.76671f, frame.Left + frame.Width * 0.377f, frame.Top + frame.Height * 0.76795f, frame.Left + frame.Width * 0.37284f, frame.Top + frame.Height * 0.77045f);
            glyph_textPath.CubicTo(frame.Left + frame.Width * 0.36868f, frame.Top + frame.Height * 0.77294f, frame.Left + frame.Width * 0.36528f, frame.Top + frame.Height * 0.77619f, frame.Left + frame.Width * 0.36264f, frame.Top + frame.Height * 0.78019f);
            glyph_textPath.CubicTo(frame.Left + frame.Width * 0.36f, frame.Top + frame.Height * 0.7842f, frame.Left + frame.Width * 0.35811f, frame.Top + frame.Height * 0.78873f, frame.Left + frame.Width * 0.35697f, frame.Top + frame.Height * 0.79379f);
            glyph_textPath.CubicTo(frame.Left + frame.Width * 0.35584f, frame.Top + frame.Height * 0.79886f, frame.Left + frame.Width * 0.35527f, frame.Top + frame.Height * 0.80403f, frame.Left + frame.Width * 0.35527f, frame.Top + frame.Height * 0.80932f);
            glyph_textPath.Close();
            // The next shape with a hole is written inner contour first. This piece spans x
            // 0.49377 to 0.55406, with a curved top and a straight bottom edge at y 0.79776, and
            // the outline around it starts at the following MoveTo. Contour order does not change
            // the filled result; only winding does, and this piece runs counter-clockwise on
            // screen.
            glyph_textPath.MoveTo(frame.Left + frame.Width * 0.55406f, frame.Top + frame.Height * 0.79776f);
            glyph_textPath.CubicTo(frame.Left + frame.Width * 0.55376f, frame.Top + frame.Height * 0.79368f, frame.Left + frame.Width * 0.55289f, frame.Top + frame.Height * 0.78975f, frame.Left + frame.Width * 0.55145f, frame.Top + frame.Height * 0.78597f);
            glyph_textPath.CubicTo(frame.Left + frame.Width * 0.55002f, frame.Top + frame.Height * 0.7822f, frame.Left + frame.Width * 0.54805f, frame.Top + frame.Height * 0.77891f, frame.Left + frame.Width * 0.54556f, frame.Top + frame.Height * 0.77611f);
            glyph_textPath.CubicTo(frame.Left + frame.Width * 0.54307f, frame.Top + frame.Height * 0.77332f, frame.Left + frame.Width * 0.54004f, frame.Top + frame.Height * 0.77105f, frame.Left + frame.Width * 0.53649f, frame.Top + frame.Height * 0.76931f);
            glyph_textPath.CubicTo(frame.Left + frame.Width * 0.53294f, frame.Top + frame.Height * 0.76758f, frame.Left + frame.Width * 0.52898f, frame.Top + frame.Height * 0.76671f, frame.Left + frame.Width * 0.52459f, frame.Top + frame.Height * 0.76671f);
            glyph_textPath.CubicTo(frame.Left + frame.Width * 0.52006f, frame.Top + frame.Height * 0.76671f, frame.Left + frame.Width * 0.51594f, frame.Top + frame.Height * 0.7675f, frame.Left + frame.Width * 0.51224f, frame.Top + frame.Height * 0.76909f);
            glyph_textPath.CubicTo(frame.Left + frame.Width * 0.50854f, frame.Top + frame.Height * 0.77067f, frame.Left + frame.Width * 0.50536f, frame.Top + frame.Height * 0.77286f, frame.Left + frame.Width * 0.50272f, frame.Top + frame.Height * 0.77566f);
            glyph_textPath.CubicTo(frame.Left + frame.Width * 0.50008f, frame.Top + frame.Height * 0.77846f, frame.Left + frame.Width * 0.49796f, frame.Top + frame.Height * 0.78174f, frame.Left + frame.Width * 0.49637f, frame.Top + frame.Height * 0.78552f);
            glyph_textPath.CubicTo(frame.Left + frame.Width * 0.49479f, frame.Top + frame.Height * 0.7893f, frame.Left + frame.Width * 0.49392f, frame.Top + frame.Height * 0.79338f, frame.Left + frame.Width * 0.49377f, frame.Top + frame.Height * 0.79776f);
            // The straight edge back to x 0.55406 at y 0.79776 closes the inner piece. It also
            // forms the upper boundary of the filled band that the next contour draws along y
            // 0.81476.
            glyph_textPath.LineTo(frame.Left + frame.Width * 0.55406f, frame.Top + frame.Height * 0.79776f);
            glyph_textPath.Close();
            // The outer outline starts on the left end of that band. It follows an inner lower
            // curve to 0.55383, 0.82995, steps right, then sweeps around the bottom, up the left
            // side, over the top and down the right side. Its envelope runs clockwise, against the
            // piece above, so under the nonzero rule that piece is left unfilled.
            glyph_textPath.MoveTo(frame.Left + frame.Width * 0.49377f, frame.Top + frame.Height * 0.81476f);
            glyph_textPath.CubicTo(frame.Left + frame.Width * 0.49377f, frame.Top + frame.Height * 0.81929f, frame.Left + frame.Width * 0.49441f, frame.Top + frame.Height * 0.82368f, frame.Left + frame.Width * 0.49569f, frame.Top + frame.Height * 0.82791f);
            glyph_textPath.CubicTo(frame.Left + frame.Width * 0.49698f, frame.Top + frame.Height * 0.83214f, frame.Left + frame.Width * 0.4989f, frame.Top + frame.Height * 0.83584f, frame.Left + frame.Width * 0.50147f, frame.Top + frame.Height * 0.83901f);
            glyph_textPath.CubicTo(frame.Left + frame.Width * 0.50404f, frame.Top + frame.Height * 0.84219f, frame.Left + frame.Width * 0.50729f, frame.Top + frame.Height * 0.84472f, frame.Left + frame.Width * 0.51122f, frame.Top + frame.Height * 0.84661f);
            glyph_textPath.CubicTo(frame.Left + frame.Width * 0.51515f, frame.Top + frame.Height * 0.8485f, frame.Left + frame.Width * 0.51983f, frame.Top + frame.Height * 0.84944f, frame.Left + frame.Width * 0.52527f, frame.Top + frame.Height * 0.84944f);
            glyph_textPath.CubicTo(frame.Left + frame.Width * 0.53283f, frame.Top + frame.Height * 0.84944f, frame.Left + frame.Width * 0.53891f, frame.Top + frame.Height * 0.84782f, frame.Left + frame.Width * 0.54352f, frame.Top + frame.Height * 0.84457f);
            glyph_textPath.CubicTo(frame.Left + frame.Width * 0.54813f, frame.Top + frame.Height * 0.84132f, frame.Left + frame.Width * 0.55157f, frame.Top + frame.Height * 0.83644f, frame.Left + frame.Width * 0.55383f, frame.Top + frame.Height * 0.82995f);
            // The straight step from x 0.55383 to 0.57831 at y 0.82995 joins the inner lower curve
            // to the outer one, so the filled stroke between them ends in a flat cut at this
            // height.
            glyph_textPath.LineTo(frame.Left + frame.Width * 0.57831f, frame.Top + frame.Height * 0.82995f);
            glyph_textPath.CubicTo(frame.Left + frame.Width * 0.57695f, frame.Top + frame.Height * 0.83629f, frame.Left + frame.Width * 0.57461f, frame.Top + frame.Height * 0.84196f, frame.Left + frame.Width * 0.57129f, frame.Top + frame.Height * 0.84695f);
            glyph_textPath.CubicTo(frame.Left + frame.Width * 0.56796f, frame.Top + frame.Height * 0.85193f, frame.Left + frame.Width * 0.56396f, frame.Top + frame.Height * 0.85613f, frame.Left + frame.Width * 0.55927f, frame.Top + frame.Height * 0.85953f);
            glyph_textPath.CubicTo(frame.Left + frame.Width * 0.55459f, frame.Top + frame.Height * 0.86293f, frame.Left + frame.Width * 0.54934f, frame.Top + frame.Height * 0.8655f, frame.Left + frame.Width * 0.54352f, frame.Top + frame.Height * 0.86723f);
            glyph_textPath.CubicTo(frame.Left + frame.Width * 0.5377f, frame.Top + frame.Height * 0.86897f, frame.Left + frame.Width * 0.53162f, frame.Top + frame.Height * 0.86984f, frame.Left + frame.Width * 0.52527f, frame.Top + frame.Height * 0.86984f);
            glyph_textPath.CubicTo(frame.Left + frame.Width * 0.51606f, frame.Top + frame.Height * 0.86984f, frame.Left + frame.Width * 0.5079f, frame.Top + frame.Height * 0.86833f, frame.Left + frame.Width * 0.50079f, frame.Top + frame.Height * 0.86531f);
            glyph_textPath.CubicTo(frame.Left + frame.Width * 0.49369f, frame.Top + frame.Height * 0.86228f, frame.Left + frame.Width * 0.48768f, frame.Top + frame.Height * 0.85805f, frame.Left + frame.Width * 0.48277f, frame.Top + frame.Height * 0.85261f);
            glyph_textPath.CubicTo(frame.Left + frame.Width * 0.47786f, frame.Top + frame.Height * 0.84717f, frame.Left + frame.Width * 0.47416f, frame.Top + frame.Height * 0.84068f, frame.Left + frame.Width * 0.47167f, frame.Top + frame.Height * 0.83312f);
            glyph_textPath.CubicTo(frame.Left + frame.Width * 0.46917f, frame.Top + frame.Height * 0.82556f, frame.Left + frame.Width * 0.46793f, frame.Top + frame.Height * 0.81725f, frame.Left + frame.Width * 0.46793f, frame.Top + frame.Height * 0.80819f);
            glyph_textPath.CubicTo(frame.Left + frame.Width * 0.46793f, frame.Top + frame.Height * 0.79988f, frame.Left + frame.Width * 0.46925f, frame.Top + frame.Height * 0.79198f, frame.Left + frame.Width * 0.47189f, frame.Top + frame.Height * 0.7845f);
            glyph_textPath.CubicTo(frame.Left + frame.Width * 0.47454f, frame.Top + frame.Height * 0.77702f, frame.Left + frame.Width * 0.47832f, frame.Top + frame.Height * 0.77045f, frame.Left + frame.Width * 0.48323f, frame.Top + frame.Height * 0.76478f);
            glyph_textPath.CubicTo(frame.Left + frame.Width * 0.48814f, frame.Top + frame.Height * 0.75911f, frame.Left + frame.Width * 0.49407f, frame.Top + frame.Height * 0.75462f, frame.Left + frame.Width * 0.50102f, frame.Top + frame.Height * 0.75129f);
            glyph_textPath.CubicTo(frame.Left + frame.Width * 0.50797f, frame.Top + frame.Height * 0.74797f, frame.Left + frame.Width * 0.51583f, frame.Top + frame.Height * 0.74631f, frame.Left + frame.Width * 0.52459f, frame.Top + frame.Height * 0.74631f);
            glyph_textPath.CubicTo(frame.Left + frame.Width * 0.53381f, frame.Top + frame.Height * 0.74631f, frame.Left + frame.Width * 0.54208f, frame.Top + frame.Height * 0.74823f, frame.Left + frame.Width * 0.54941f, frame.Top + frame.Height * 0.75209f);
            glyph_textPath.CubicTo(frame.Left + frame.Width * 0.55674f, frame.Top + frame.Height * 0.75594f, frame.Left + frame.Width * 0.56282f, frame.Top + frame.Height * 0.76104f, frame.Left + frame.Width * 0.56766f, frame.Top + frame.Height * 0.76739f);
            glyph_textPath.CubicTo(frame.Left + frame.Width * 0.5725f, frame.Top + frame.Height * 0.77373f, frame.Left + frame.Width * 0.57601f, frame.Top + frame.Height * 0.78102f, frame.Left + frame.Width * 0.5782f, frame.Top + frame.Height * 0.78926f);
            glyph_textPath.CubicTo(frame.Left + frame.Width * 0.58039f, frame.Top + frame.Height * 0.7975f, frame.Left + frame.Width * 0.58096f, frame.Top + frame.Height * 0.806f, frame.Left + frame.Width * 0.5799f, frame.Top + frame.Height * 0.81476f);
            // Returning along y 0.81476 to the start closes the band. Its upper edge is the inner
            // contour's straight edge at 0.79776, which makes the band 0.017 of the frame height
            // thick.
            glyph_textPath.LineTo(frame.Left + frame.Width * 0.49377f, frame.Top + frame.Height * 0.81476f);
            glyph_textPath.Close();
            // A plain horizontal bar, x 0.66014 to 0.7261 and y 0.79277 to 0.81725, traced with
            // four LineTo calls back to its start. At 0.02448 tall it matches the short rectangle
            // earlier (0.72931 - 0.70483).
            glyph_textPath.MoveTo(frame.Left + frame.Width * 0.66014f, frame.Top + frame.Height * 0.79277f);
            glyph_textPath.LineTo(frame.Left + frame.Width * 0.7261f, frame.Top + frame.Height * 0.79277f);
            glyph_textPath.LineTo(frame.Left + frame.Width * 0.7261f, frame.Top + frame.Height * 0.81725f);
            glyph_textPath.LineTo(frame.Left + frame.Width * 0.66014f, frame.Top + frame.Height * 0.81725f);
            glyph_textPath.LineTo(frame.Left + frame.Width * 0.66014f, frame.Top + frame.Height * 0.79277f);
            glyph_textPath.Close();
            glyph_textPath.MoveTo(frame.Left + frame.Width * 0.83603f, frame.Top + frame.Height * 0.81272f);
            glyph_textPath.CubicTo(frame.Left + frame.Width * 0.83603f, frame.Top + frame.Height * 0.81892f, frame.Left + frame.Width * 0.83709f, frame.Top + frame.Height * 0.8242f, frame.Left + frame.Width * 0.83921f, frame.Top + frame.Height * 0.82859f);
            glyph_textPath.CubicTo(frame.Left + frame.Width * 0.84132f, frame.Top + frame.Height * 0.83297f, frame.Left + frame.Width * 0.84427f, frame.Top + frame.Height * 0.83656f, frame.Left + frame.Width * 0.84805f, frame.Top + frame.Height * 0.83935f);
            glyph_textPath.CubicTo(frame.Left + frame.Width * 0.85182f, frame.Top + frame.Height * 0.84215f, frame.Left + frame.Width * 0.85617f, frame.Top + frame.Height * 0.84419f, frame.Left + frame.Width * 0.86108f, frame.Top + frame.Height * 0.84547f);
            glyph_textPath.CubicTo(frame.Left + frame.Width * 0.86599f, frame.Top + frame.Height * 0.84676f, frame.Left + frame.Width * 0.87132f, frame.Top + frame.Height * 0.8474f, frame.Left + frame.Width * 0.87706f, frame.Top + frame.Height * 0.8474f);
            glyph_textPath.CubicTo(frame.Left + frame.Width * 0.88326f, frame.Top + frame.Height * 0.8474f, frame.Left + frame.Width * 0.88854f, frame.Top + frame.Height * 0.84668f, frame.Left + frame.Width * 0.89293f, frame.Top + frame.Height * 0.84525f);
            glyph_textPath.CubicTo(frame.Left + frame.Width * 0.89731f, frame.Top + frame.Height * 0.84381f, frame.Left + frame.Width * 0.90086f, frame.Top + frame.Height * 0.84196f, frame.Left + frame.Width * 0.90358f, frame.Top + frame.Height * 0.83969f);
            glyph_textPath.CubicTo(frame.Left + frame.Width * 0.9063f, frame.Top + frame.Height * 0.83743f, frame.Left + frame.Width * 0.90826f, frame.Top + frame.Height * 0.83482f, frame.Left + frame.Width * 0.90947f, frame.Top + frame.Height * 0.83187f);
            glyph_textPath.CubicTo(frame.Left + frame.Width * 0.91068f, frame.Top + frame.Height * 0.82893f, frame.Left + frame.Width * 0.91129f, frame.Top + frame.Height * 0.82594f, frame.Left + frame.Width * 0.91129f, frame.Top + frame.Height * 0.82292f);
            glyph_textPath.CubicTo(frame.Left + frame.Width * 0.91129f, frame.Top + frame.Height * 0.81672f, frame.Left + frame.Width * 0.90989f, frame.Top + frame.Height * 0.81215f, frame.Left + frame.Width * 0.90709f, frame.Top + frame.Height * 0.80921f);
            glyph_textPath.CubicTo(frame.Left + frame.Width * 0.9043f, frame.Top + frame.Height * 0.80626f, frame.Left + frame.Width * 0.90124f, frame.Top + frame.Height * 0.80418f, frame.Left + frame.Width * 0.89791f, frame.Top + frame.Height * 0.80297f);
            glyph_textPath.CubicTo(frame.Left + frame.Width * 0.89217f, frame.Top + frame.Height * 0.80086f, frame.Left + frame.Width * 0.88548f, frame.Top + frame.Height * 0.79886f, frame.Left + frame.Width * 0.87785f, frame.Top + frame.Height * 0.79697f);
            glyph_textPath.CubicTo(frame.Left + frame.Width * 0.87022f, frame.Top + frame.Height * 0.79508f, frame.Left + frame.Width * 0.86082f, frame.Top + frame.Height * 0.79262f, frame.Left + frame.Width * 0.84963f, frame.Top + frame.Height * 0.7896f);
            glyph_textPath.CubicTo(frame.Left + frame.Width * 0.84268f, frame.Top + frame.Height * 0.78779f, frame.Left + frame.Width * 0.8369f, frame.Top + frame.Height * 0.78541f, frame.Left + frame.Width * 0.83229f, frame.Top + frame.Height * 0.78246f);
            glyph_textPath.CubicTo(frame.Left + frame.Width * 0.82768f, frame.Top + frame.Height * 0.77951f, frame.Left + frame.Width * 0.82402f, frame.Top + frame.Height * 0.77623f, frame.Left + frame.Width * 0.8213f, frame.Top + frame.Height * 0.7726f);
            glyph_textPath.CubicTo(frame.Left + frame.Width * 0.81858f, frame.Top + frame.Height * 0.76897f, frame.Left + frame.Width * 0.81665f, frame.Top + frame.Height * 0.76512f, frame.Left + frame.Width * 0.81552f, frame.Top + frame.Height * 0.76104f);
            glyph_textPath.CubicTo(frame.Left + frame.Width * 0.81439f, frame.Top + frame.Height * 0.75696f, frame.Left + frame.Width * 0.81382f, frame.Top + frame.Height * 0.7528f, frame.Left + frame.Width * 0.81382f, frame.Top + frame.Height * 0.74857f);
            glyph_textPath.CubicTo(frame.Left + frame.Width * 0.81382f, frame.Top + frame.Height * 0.74041f, frame.Left + frame.Width * 0.81552f, frame.Top + frame.Height * 0.73335f, frame.Left + frame.Width * 0.81892f, frame.Top + frame.Height * 0.72738f);
            glyph_textPath.CubicTo(frame.Left + frame.Width * 0.82232f, frame.Top + frame.Height * 0.72141f, frame.Left + frame.Width * 0.82682f, frame.Top + frame.Height * 0.71646f, frame.Left + frame.Width * 0.83241f, frame.Top + frame.Height * 0.71253f);
            glyph_textPath.CubicTo(frame.Left + frame.Width * 0.838f, frame.Top + frame.Height * 0.7086f, frame.Left + frame.Width * 0.84434f, frame.Top + frame.Height * 0.7057f, frame.Left + frame.Width * 0.85145f, frame.Top + frame.Height * 0.70381f);
            glyph_textPath.CubicTo(frame.Left + frame.Width * 0.85855f, frame.Top + frame.Height * 0.70192f, frame.Left + frame.Width * 0.86573f, frame.Top + frame.Height * 0.70097f, frame.Left + frame.Width * 0.87298f, frame.Top + frame.Height * 0.70097f);
            glyph_textPath.CubicTo(frame.Left + frame.Width * 0.88144f, frame.Top + frame.Height * 0.70097f, frame.Left + frame.Width * 0.88941f, frame.Top + frame.Height * 0.70207f, frame.Left + frame.Width * 0.89689f, frame.Top + frame.Height * 0.70426f);
            glyph_textPath.CubicTo(frame.Left + frame.Width * 0.90437f, frame.Top + frame.Height * 0.70645f, frame.Left + frame.Width * 0.91095f, frame.Top + frame.Height * 0.70974f, frame.Left + frame.Width * 0.91661f, frame.Top + frame.Height * 0.71412f);
            glyph_textPath.CubicTo(frame.Left + frame.Width * 0.92228f, frame.Top + frame.Height * 0.7185f, frame.Left + frame.Width * 0.92678f, frame.Top + frame.Height * 0.7239f, frame.Left + frame.Width * 0.9301f, frame.Top + frame.Height * 0.73033f);
            glyph_textPath.CubicTo(frame.Left + frame.Width * 0.93342f, frame.Top + frame.Height * 0.73675f, frame.Left + frame.Width * 0.93509f, frame.Top + frame.Height * 0.74419f, frame.Left + frame.Width * 0.93509f, frame.Top + frame.Height * 0.75265f);
            // The two LineTo calls, here from x 0.93509 to 0.90675 at y 0.75265 and later from
            // 0.8077 to 0.83603 at y 0.81272, are the only straight pieces of this contour. Each
            // cuts across the stroke to join an outer edge to an inner one.
            glyph_textPath.LineTo(frame.Left + frame.Width * 0.90675f, frame.Top + frame.Height * 0.75265f);
            glyph_textPath.CubicTo(frame.Left + frame.Width * 0.906f, frame.Top + frame.Height * 0.74223f, frame.Left + frame.Width * 0.90245f, frame.Top + frame.Height * 0.73486f, frame.Left + frame.Width * 0.8961f, frame.Top + frame.Height * 0.73055f);
            glyph_textPath.CubicTo(frame.Left + frame.Width * 0.88975f, frame.Top + frame.Height * 0.72625f, frame.Left + frame.Width * 0.88167f, frame.Top + frame.Height * 0.72409f, frame.Left + frame.Width * 0.87185f, frame.Top + frame.Height * 0.72409f);
            glyph_textPath.CubicTo(frame.Left + frame.Width * 0.86852f, frame.Top + frame.Height * 0.72409f, frame.Left + frame.Width * 0.86512f, frame.Top + frame.Height * 0.72443f, frame.Left + frame.Width * 0.86165f, frame.Top + frame.Height * 0.72511f);
            glyph_textPath.CubicTo(frame.Left + frame.Width * 0.85817f, frame.Top + frame.Height * 0.72579f, frame.Left + frame.Width * 0.855f, frame.Top + frame.Height * 0.72693f, frame.Left + frame.Width * 0.85213f, frame.Top + frame.Height * 0.72851f);
            glyph_textPath.CubicTo(frame.Left + frame.Width * 0.84926f, frame.Top + frame.Height * 0.7301f, frame.Left + frame.Width * 0.84688f, frame.Top + frame.Height * 0.73225f, frame.Left + frame.Width * 0.84499f, frame.Top + frame.Height * 0.73497f);
            glyph_textPath.CubicTo(frame.Left + frame.Width * 0.8431f, frame.Top + frame.Height * 0.73769f, frame.Left + frame.Width * 0.84215f, frame.Top + frame.Height * 0.74109f, frame.Left + frame.Width * 0.84215f, frame.Top + frame.Height * 0.74517f);
            glyph_textPath.CubicTo(frame.Left + frame.Width * 0.84215f, frame.Top + frame.Height * 0.75092f, frame.Left + frame.Width * 0.84393f, frame.Top + frame.Height * 0.75541f, frame.Left + frame.Width * 0.84748f, frame.Top + frame.Height * 0.75866f);
            glyph_textPath.CubicTo(frame.Left + frame.Width * 0.85103f, frame.Top + frame.Height * 0.76191f, frame.Left + frame.Width * 0.85568f, frame.Top + frame.Height * 0.76436f, frame.Left + frame.Width * 0.86142f, frame.Top + frame.Height * 0.76603f);
            // These control points move by only a few thousandths of the frame, so this stretch of
            // the curve is nearly straight. Changing one fraction here shifts the outline by that
            // fraction of the width or height.
            glyph_textPath.CubicTo(frame.Left + frame.Width * 0.86202f, frame.Top + frame.Height * 0.76618f, frame.Left + frame.Width * 0.8644f, frame.Top + frame.Height * 0.76682f, frame.Left + frame.Width * 0.86856f, frame.Top + frame.Height * 0.76795f);
            glyph_textPath.CubicTo(frame.Left + frame.Width * 0.87272f, frame.Top + frame.Height * 0.76909f, frame.Left + frame.Width * 0.87736f, frame.Top + frame.Height * 0.77033f, frame.Left + frame.Width * 0.8825f, frame.Top + frame.Height * 0.77169f);
            glyph_textPath.CubicTo(frame.Left + frame.Width * 0.88764f, frame.Top + frame.Height * 0.77305f, frame.Left + frame.Width * 0.89266f, frame.Top + frame.Height * 0.77438f, frame.Left + frame.Width * 0.89757f, frame.Top + frame.Height * 0.77566f);
            glyph_textPath.CubicTo(frame.Left + frame.Width * 0.90248f, frame.Top + frame.Height * 0.77694f, frame.Left + frame.Width * 0.906f, frame.Top + frame.Height * 0.77789f, frame.Left + frame.Width * 0.90811f, frame.Top + frame.Height * 0.77849f);
            glyph_textPath.CubicTo(frame.Left + frame.Width * 0.9134f, frame.Top + frame.Height * 0.78016f, frame.Left + frame.Width * 0.91801f, frame.Top + frame.Height * 0.78242f, frame.Left + frame.Width * 0.92194f, frame.Top + frame.Height * 0.78529f);
            glyph_textPath.CubicTo(frame.Left + frame.Width * 0.92587f, frame.Top + frame.Height * 0.78816f, frame.Left + frame.Width * 0.92916f, frame.Top + frame.Height * 0.79145f, frame.Left + frame.Width * 0.9318f, frame.Top + frame.Height * 0.79515f);
            glyph_textPath.CubicTo(frame.Left + frame.Width * 0.93444f, frame.Top + frame.Height * 0.79886f, frame.Left + frame.Width * 0.93641f, frame.Top + frame.Height * 0.80282f, frame.Left + frame.Width * 0.93769f, frame.Top + frame.Height * 0.80705f);
            glyph_textPath.CubicTo(frame.Left + frame.Width * 0.93898f, frame.Top + frame.Height * 0.81128f, frame.Left + frame.Width * 0.93962f, frame.Top + frame.Height * 0.81552f, frame.Left + frame.Width * 0.93962f, frame.Top + frame.Height * 0.81975f);
            glyph_textPath.CubicTo(frame.Left + frame.Width * 0.93962f, frame.Top + frame.Height * 0.82881f, frame.Left + frame.Width * 0.93777f, frame.Top + frame.Height * 0.83656f, frame.Left + frame.Width * 0.93407f, frame.Top + frame.Height * 0.84298f);
            glyph_textPath.CubicTo(frame.Left + frame.Width * 0.93036f, frame.Top + frame.Height * 0.8494f, frame.Left + frame.Width * 0.92549f, frame.Top + frame.Height * 0.85465f, frame.Left + frame.Width * 0.91945f, frame.Top + frame.Height * 0.85873f);
            glyph_textPath.CubicTo(frame.Left + frame.Width * 0.9134f, frame.Top + frame.Height * 0.86281f, frame.Left + frame.Width * 0.90653f, frame.Top + frame.Height * 0.8658f, frame.Left + frame.Width * 0.89882f, frame.Top + frame.Height * 0.86769f);
            glyph_textPath.CubicTo(frame.Left + frame.Width * 0.89111f, frame.Top + frame.Height * 0.86958f, frame.Left + frame.Width * 0.88326f, frame.Top + frame.Height * 0.87052f, frame.Left + frame.Width * 0.87525f, frame.Top + frame.Height * 0.87052f);
            glyph_textPath.CubicTo(frame.Left + frame.Width * 0.86603f, frame.Top + frame.Height * 0.87052f, frame.Left + frame.Width * 0.85734f, frame.Top + frame.Height * 0.86939f, frame.Left + frame.Width * 0.84918f, frame.Top + frame.Height * 0.86712f);
            glyph_textPath.CubicTo(frame.Left + frame.Width * 0.84102f, frame.Top + frame.Height * 0.86485f, frame.Left + frame.Width * 0.83392f, frame.Top + frame.Height * 0.86138f, frame.Left + frame.Width * 0.82787f, frame.Top + frame.Height * 0.85669f);
            glyph_textPath.CubicTo(frame.Left + frame.Width * 0.82183f, frame.Top + frame.Height * 0.85201f, frame.Left + frame.Width * 0.81699f, frame.Top + frame.Height * 0.846f, frame.Left + frame.Width * 0.81337f, frame.Top + frame.Height * 0.83867f);
            glyph_textPath.CubicTo(frame.Left + frame.Width * 0.80974f, frame.Top + frame.Height * 0.83134f, frame.Left + frame.Width * 0.80785f, frame.Top + frame.Height * 0.82269f, frame.Left + frame.Width * 0.8077f, frame.Top + frame.Height * 0.81272f);
            // The final LineTo ends on the contour's starting point, 0.83603, 0.81272, so Close
            // adds no extra edge.
            glyph_textPath.LineTo(frame.Left + frame.Width * 0.83603f, frame.Top + frame.Height * 0.81272f);
            glyph_textPath.Close();
            // The paint is reset, then set to an antialiased solid fill in fillColor. The same
            // four steps come before the other two fills, so all three layers are filled with
            // identical paint settings.
            p.Reset();
            p.IsAntialias = true;
            p.Style = SKPaintStyle.Fill;
            p.Color = fillColor;
            // The glyph layer is drawn first. No two layers cover the same area. The glyphs lie at
            // y 0.70097 and below, the outer brackets at 0.57333 and above, and the inner brackets
            // sit in the openings of the outer ones. With an opaque colour the drawing order
            // therefore does not change the image.
            canvas.DrawPath(glyph_textPath, p);

            //// Subframe Drawing
            var subframePath = ListStyles.Path2;
            // Path2 is reset for the same reason as Path1. The outer brackets are built here as
            // two closed contours, right bracket first, then left.
            subframePath.Reset();
            // The right bracket spans x 0.74 to 0.97333 and y 0.10667 to 0.57333 and opens to the
            // left. Its inside edges are x 0.9 and y 0.17333 and 0.5, which gives a back 0.07333
            // wide and arms 0.06667 thick.
            subframePath.MoveTo(frame.Left + frame.Width * 0.97333f, frame.Top + frame.Height * 0.10668f);
            // This cubic has both control points on the line x 0.97333, so it draws a straight
            // vertical edge. The same holds for every CubicTo in this path and the next: start,
            // control and end points all share one x.
            subframePath.CubicTo(frame.Left + frame.Width * 0.97333f, frame.Top + frame.Height * 0.10667f, frame.Left + frame.Width * 0.97333f, frame.Top + frame.Height * 0.57333f, frame.Left + frame.Width * 0.97333f, frame.Top + frame.Height * 0.57333f);
            subframePath.LineTo(frame.Left + frame.Width * 0.74f, frame.Top + frame.Height * 0.57333f);
            subframePath.CubicTo(frame.Left + frame.Width * 0.74f, frame.Top + frame.Height * 0.55476f, frame.Left + frame.Width * 0.74f, frame.Top + frame.Height * 0.52945f, frame.Left + frame.Width * 0.74f, frame.Top + frame.Height * 0.5f);
            subframePath.LineTo(frame.Left + frame.Width * 0.9f, frame.Top + frame.Height * 0.5f);
            subframePath.LineTo(frame.Left + frame.Width * 0.9f, frame.Top + frame.Height * 0.17333f);
            subframePath.LineTo(frame.Left + frame.Width * 0.74f, frame.Top + frame.Height * 0.17333f);
            subframePath.CubicTo(frame.Left + frame.Width * 0.74f, frame.Top + frame.Height * 0.14673f, frame.Left + frame.Width * 0.74f, frame.Top + frame.Height * 0.12382f, frame.Left + frame.Width * 0.74f, frame.Top + frame.Height * 0.10667f);
            subframePath.LineTo(frame.Left + frame.Width * 0.97333f, frame.Top + frame.Height * 0.10667f);
            // The contour starts at y 0.10668 rather than 0.10667, so after reaching the corner at
            // 0.10667 one more LineTo steps 0.00001 down to the start. In a frame 100 pixels high
            // that step is 0.001 pixels.
            subframePath.LineTo(frame.Left + frame.Width * 0.97333f, frame.Top + frame.Height * 0.10668f);
            subframePath.Close();
            // The left bracket's outer extents, x 0.04 to 0.27333, mirror the right bracket around
            // x 0.50667. Its back is 0.06667 wide (0.10667 - 0.04), against 0.07333 on the right.
            // It starts at the inner corner 0.27333, 0.17333 and opens to the right.
            subframePath.MoveTo(frame.Left + frame.Width * 0.27333f, frame.Top + frame.Height * 0.17333f);
            subframePath.LineTo(frame.Left + frame.Width * 0.10667f, frame.Top + frame.Height * 0.17333f);
            subframePath.LineTo(frame.Left + frame.Width * 0.10667f, frame.Top + frame.Height * 0.5f);
            subframePath.LineTo(frame.Left + frame.Width * 0.27333f, frame.Top + frame.Height * 0.5f);
            // Like the right bracket's cubics, this one has control points on its own x, here
            // 0.27333, so it is the straight lower part of the bracket's open end, from y 0.5 to
            // 0.57333.
            subframePath.CubicTo(frame.Left + frame.Width * 0.27333f, frame.Top + frame.Height * 0.52945f, frame.Left + frame.Width * 0.27333f, frame.Top + frame.Height * 0.55476f, frame.Left + frame.Width * 0.27333f, frame.Top + frame.Height * 0.57333f);
            subframePath.LineTo(frame.Left + frame.Width * 0.04f, frame.Top + frame.Height * 0.57333f);
            subframePath.LineTo(frame.Left + frame.Width * 0.04f, frame.Top + frame.Height * 0.10667f);
            subframePath.LineTo(frame.Left + frame.Width * 0.27333f, frame.Top + frame.Height * 0.10667f);
            subframePath.CubicTo(frame.Left + frame.Width * 0.27333f, frame.Top + frame.Height * 0.12382f, frame.Left + frame.Width * 0.27333f, frame.Top + frame.Height * 0.14673f, frame.Left + frame.Width * 0.27333f, frame.Top + frame.Height * 0.17333f);
            subframePath.Close();
            // Reset again, and this method changes nothing on the paint between fills. This block
            // therefore repeats the same antialiased solid fill in fillColor.
            p.Reset();
            p.IsAntialias = true;
            p.Style = SKPaintStyle.Fill;
            p.Color = fillColor;
            // The outer brackets fill y 0.10667 to 0.57333, the upper part of the frame, clear of
            // the glyph row that begins at y 0.70097.
            canvas.DrawPath(subframePath, p);

            //// Subbox Drawing
            var subboxPath = ListStyles.Path3;
            // Path3 holds the inner brackets as two closed contours, right first, then left. It is
            // reset first for the same reason as the other shared paths.
            subboxPath.Reset();
            // The right inner bracket spans x 0.74 to 0.84667 and y 0.22 to 0.45333, with inside
            // edges at x 0.78485 and y 0.27333 and 0.39333. Its back is 0.06182 wide, its top arm
            // 0.05333 thick and its bottom arm 0.06.
            subboxPath.MoveTo(frame.Left + frame.Width * 0.84667f, frame.Top + frame.Height * 0.22001f);
            subboxPath.CubicTo(frame.Left + frame.Width * 0.84667f, frame.Top + frame.Height * 0.22f, frame.Left + frame.Width * 0.84667f, frame.Top + frame.Height * 0.45333f, frame.Left + frame.Width * 0.84667f, frame.Top + frame.Height * 0.45333f);
            // The open sides of the inner brackets sit on the same x values as the outer ones,
            // 0.74 and 0.27333, so both pairs end on one vertical line on each side.
            subboxPath.LineTo(frame.Left + frame.Width * 0.74f, frame.Top + frame.Height * 0.45333f);
            subboxPath.CubicTo(frame.Left + frame.Width * 0.74f, frame.Top + frame.Height * 0.43471f, frame.Left + frame.Width * 0.74f, frame.Top + frame.Height * 0.41429f, frame.Left + frame.Width * 0.74f, frame.Top + frame.Height * 0.39333f);
            subboxPath.LineTo(frame.Left + frame.Width * 0.78485f, frame.Top + frame.Height * 0.39333f);
            subboxPath.LineTo(frame.Left + frame.Width * 0.78485f, frame.Top + frame.Height * 0.27333f);
            subboxPath.LineTo(frame.Left + frame.Width * 0.74f, frame.Top + frame.Height * 0.27333f);
            subboxPath.CubicTo(frame.Left + frame.Width * 0.74f, frame.Top + frame.Height * 0.25228f, frame.Left + frame.Width * 0.74f, frame.Top + frame.Height * 0.23385f, frame.Left + frame.Width * 0.74f, frame.Top + frame.Height * 0.22f);
            // This LineTo goes from the corner at y 0.22 straight back to the start at 0.22001, so
            // Close adds nothing. The top edge therefore slopes by 0.00001 across the bracket
            // instead of taking a separate step as the outer bracket does.
            subboxPath.LineTo(frame.Left + frame.Width * 0.84667f, frame.Top + frame.Height * 0.22001f);
            subboxPath.Close();
            // The left inner bracket spans x 0.16667 to 0.27333, mirroring the right one around x
            // 0.50667. Its inside edge at 0.22848 gives a back 0.06181 wide.
            subboxPath.MoveTo(frame.Left + frame.Width * 0.27333f, frame.Top + frame.Height * 0.27333f);
            subboxPath.LineTo(frame.Left + frame.Width * 0.22848f, frame.Top + frame.Height * 0.27333f);
            subboxPath.LineTo(frame.Left + frame.Width * 0.22848f, frame.Top + frame.Height * 0.39333f);
            subboxPath.LineTo(frame.Left + frame.Width * 0.27333f, frame.Top + frame.Height * 0.39333f);
            subboxPath.CubicTo(frame.Left + frame.Width * 0.27333f, frame.Top + frame.Height * 0.41429f, frame.Left + frame.Width * 0.27333f, frame.Top + frame.Height * 0.43471f, frame.Left + frame.Width * 0.27333f, frame.Top + frame.Height * 0.45333f);
            subboxPath.LineTo(frame.Left + frame.Width * 0.16667f, frame.Top + frame.Height * 0.45333f);
            subboxPath.LineTo(frame.Left + frame.Width * 0.16667f, frame.Top + frame.Height * 0.22f);
            subboxPath.LineTo(frame.Left + frame.Width * 0.27333f, frame.Top + frame.Height * 0.22f);
            subboxPath.CubicTo(frame.Left + frame.Width * 0.27333f, frame.Top + frame.Height * 0.23385f, frame.Left + frame.Width * 0.27333f, frame.Top + frame.Height * 0.25228f, frame.Left + frame.Width * 0.27333f, frame.Top + frame.Height * 0.27333f);
            subboxPath.Close();
            // The third fill resets the paint and restates the same antialiased solid fill as the
            // two before it.
            p.Reset();
            p.IsAntialias = true;
            p.Style = SKPaintStyle.Fill;
            p.Color = fillColor;
            // The inner brackets are drawn last, inside the openings of the outer ones. On the
            // right, x 0.74 to 0.84667 lies inside an opening that reaches 0.9, and y 0.22 to
            // 0.45333 lies inside an opening from 0.17333 to 0.5. That leaves a gap on each closed
            // side.
            canvas.DrawPath(subboxPath, p);
        }
        #endregion
    }
}
