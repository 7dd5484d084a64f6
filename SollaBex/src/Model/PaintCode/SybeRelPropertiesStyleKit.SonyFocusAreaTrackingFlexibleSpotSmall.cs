/*
 * Draws a one-colour icon with SkiaSharp inside the caller's frame rectangle. The icon has an
 * outline border that leaves its lower-right corner open, a filled oval with four small triangles
 * around it, a curved glyph, and a group in the lower right made of a base bar, a block, a thin
 * upright bar and a downward triangle. Every coordinate is a fraction of frame, or of the group
 * rectangle taken from frame, so the icon scales with frame, and some edges are rounded to whole
 * pixels. The paint and all paths are shared objects reached through TooltipStyles2. Each one is
 * reset and refilled on every call, and shapes are drawn in source order, so later ones cover
 * earlier ones.
 */
using System;

using Helpers = SollaBex.Model.PaintCode.Helpers;

using SK = SkiaSharp;

namespace SollaBex.Model.PaintCode
{
    public partial class SybeRelPropertiesStyleKit
    {
        //// Drawing Methods
        public static void drawSony_FocusArea_Tracking_FlexibleSpotSmall(SK.SKCanvas canvas, SK.SKRect frame, float r, float g, float b)
        {
            //// Color Declarations
            SK.SKPaint paint = TooltipStyles2.Paint1;

            // r, g and b are expected in 0..1, and each is scaled to 0..255 by truncation, so 1.0
            // gives 255 and 0.5 gives 127 rather than 128. The cast does not clamp values outside
            // 0..1. Alpha is passed as 255, and this one colour is reused for every shape below.
            SK.SKColor color2 = Helpers.ColorFromArgb(255, (byte)(r * 255), (byte)(g * 255), (byte)(b * 255));

            //// Subframes
            SK.SKRect group = new SK.SKRect(frame.Left + (float)Math.Floor(frame.Width * 0.68667f + 0.5f), frame.Top + (float)Math.Floor(frame.Height * 0.68f + 0.5f), frame.Left + (float)Math.Floor(frame.Width * 1.00333f) + 0.5f, frame.Top + (float)Math.Floor(frame.Height * 0.96f + 0.5f));

            //// Rectangle Drawing
            var rectangleRect = new SK.SKRect(group.Left + (float)Math.Floor(group.Width * 0.25263f + 0.5f), group.Top + (float)Math.Floor(group.Height * 0.54762f + 0.5f), group.Left + (float)Math.Floor(group.Width * 0.8f + 0.5f), group.Top + (float)Math.Floor(group.Height * 0.90476f + 0.5f));
            // The path objects come from TooltipStyles2 and are reused instead of allocated per
            // call. Reset is needed because a reused path still holds the geometry of the last
            // call, and without it the new rectangle would be appended to the old one.
            SK.SKPath rectanglePath = TooltipStyles2.Path1;
            rectanglePath.Reset();
            // The four edges are traced clockwise from the top-left corner. For a 300×300 frame at
            // the origin, group works out to (206, 204, 300.5, 288), and this rectangle becomes
            // (230, 250, 282, 280).
            rectanglePath.MoveTo(rectangleRect.Left, rectangleRect.Top);
            rectanglePath.LineTo(rectangleRect.Right, rectangleRect.Top);
            rectanglePath.LineTo(rectangleRect.Right, rectangleRect.Bottom);
            rectanglePath.LineTo(rectangleRect.Left, rectangleRect.Bottom);
            rectanglePath.Close();

            // Reset returns the shared paint to its defaults, dropping whatever the previous draw
            // or another caller set. The next three lines then restore antialiasing, fill style
            // and the colour, so every shape here gets the same paint state no matter what ran
            // before.
            paint.Reset();
            paint.IsAntialias = true;
            paint.Style = SK.SKPaintStyle.Fill;
            paint.Color = color2;

            // Shapes are painted in the order their DrawPath calls appear. Because all of them
            // share one colour, overlaps only merge and nothing shows through.
            canvas.DrawPath(rectanglePath, paint);

            //// Rectangle 2 Drawing
            var rectangle2Rect = new SK.SKRect(group.Left, group.Top + (float)Math.Floor(group.Height * 0.90476f + 0.5f), group.Left + (float)Math.Floor(group.Width) + 0.5f, group.Top + (float)Math.Floor(group.Height + 0.5f));
            // The base bar starts at the 0.90476 line of group, the same fraction used for the
            // bottom of the first rectangle, so the two touch without a gap. Its right edge uses
            // Floor(group.Width) + 0.5 rather than rounding. With the 300 example the bar is (206,
            // 280, 300.5, 288).
            SK.SKPath rectangle2Path = TooltipStyles2.Path2;
            rectangle2Path.Reset();
            rectangle2Path.MoveTo(rectangle2Rect.Left, rectangle2Rect.Top);
            rectangle2Path.LineTo(rectangle2Rect.Right, rectangle2Rect.Top);
            rectangle2Path.LineTo(rectangle2Rect.Right, rectangle2Rect.Bottom);
            rectangle2Path.LineTo(rectangle2Rect.Left, rectangle2Rect.Bottom);
            rectangle2Path.Close();

            paint.Reset();
            paint.IsAntialias = true;
            paint.Style = SK.SKPaintStyle.Fill;
            paint.Color = color2;

            canvas.DrawPath(rectangle2Path, paint);

            //// Star Drawing
            SK.SKPath starPath = TooltipStyles2.Path3;
            // The triangle's points are fractions of group and are not rounded. Its flat top lies
            // at 0.34821 and its tip points down to 0.58929, which is below 0.54762, the top of
            // the first rectangle, so the tip overlaps that block.
            starPath.Reset();
            // The tip and the two top corners close back on the starting point, giving a downward
            // triangle. With the 300 example the tip is at about (255.7, 253.5).
            starPath.MoveTo(group.Left + group.Width * 0.52632f, group.Top + group.Height * 0.58929f);
            starPath.LineTo(group.Left + group.Width * 0.3759f, group.Top + group.Height * 0.34821f);
            starPath.LineTo(group.Left + group.Width * 0.67673f, group.Top + group.Height * 0.34821f);
            starPath.LineTo(group.Left + group.Width * 0.52632f, group.Top + group.Height * 0.58929f);
            starPath.Close();

            paint.Reset();
            paint.IsAntialias = true;
            paint.Style = SK.SKPaintStyle.Fill;
            paint.Color = color2;

            canvas.DrawPath(starPath, paint);

            //// Rectangle 3 Drawing
            var rectangle3Rect = new SK.SKRect(group.Left + (float)Math.Floor(group.Width * 0.50526f + 0.5f), group.Top, group.Left + (float)Math.Floor(group.Width * 0.54737f + 0.5f), group.Top + (float)Math.Floor(group.Height * 0.54762f + 0.5f));
            // This thin upright bar runs from the top of group down to 0.54762, the same fraction
            // as the first rectangle's top, so it meets the block. With the 300 example it is
            // (254, 204, 258, 250), a 4-pixel-wide bar whose centre lines up with the triangle's
            // tip.
            SK.SKPath rectangle3Path = TooltipStyles2.Path4;
            rectangle3Path.Reset();
            rectangle3Path.MoveTo(rectangle3Rect.Left, rectangle3Rect.Top);
            rectangle3Path.LineTo(rectangle3Rect.Right, rectangle3Rect.Top);
            rectangle3Path.LineTo(rectangle3Rect.Right, rectangle3Rect.Bottom);
            rectangle3Path.LineTo(rectangle3Rect.Left, rectangle3Rect.Bottom);
            rectangle3Path.Close();

            paint.Reset();
            paint.IsAntialias = true;
            paint.Style = SK.SKPaintStyle.Fill;
            paint.Color = color2;

            canvas.DrawPath(rectangle3Path, paint);

            //// Rectangle 4 Drawing
            SK.SKPath rectangle4Path = TooltipStyles2.Path5;
            // A single contour traces both the outer and the inner edge of a border. Because of
            // that, the outline is one filled ring-like strip, not a stroke. The strip is broken
            // at the lower right: the right side stops at y 0.53594 and the bottom stops at x
            // 0.65866, both short of where group begins (0.68667 across, 0.68 down).
            rectangle4Path.Reset();
            // Coordinates here are fractions of frame itself, not of group, and they are not
            // rounded.
            rectangle4Path.MoveTo(frame.Left + frame.Width * 0.83933f, frame.Top + frame.Height * 0.10015f);
            // Both control points lie on the same vertical line as the end points, so this cubic
            // is a straight segment. The same holds for the other cubics in this path.
            rectangle4Path.CubicTo(frame.Left + frame.Width * 0.83933f, frame.Top + frame.Height * 0.10015f, frame.Left + frame.Width * 0.83933f, frame.Top + frame.Height * 0.35774f, frame.Left + frame.Width * 0.83933f, frame.Top + frame.Height * 0.53594f);
            rectangle4Path.LineTo(frame.Left + frame.Width * 0.78937f, frame.Top + frame.Height * 0.53594f);
            rectangle4Path.CubicTo(frame.Left + frame.Width * 0.78937f, frame.Top + frame.Height * 0.38609f, frame.Left + frame.Width * 0.78937f, frame.Top + frame.Height * 0.14767f, frame.Left + frame.Width * 0.78937f, frame.Top + frame.Height * 0.14767f);
            // From here the path follows the inner edge: across the top at 0.14767 and down the
            // left side at 0.08996. It then goes across the bottom at about 0.655 to x 0.65866,
            // which makes the inside of the border about 0.05 of the frame thick.
            rectangle4Path.LineTo(frame.Left + frame.Width * 0.08996f, frame.Top + frame.Height * 0.14767f);
            rectangle4Path.LineTo(frame.Left + frame.Width * 0.08996f, frame.Top + frame.Height * 0.6547f);
            rectangle4Path.LineTo(frame.Left + frame.Width * 0.65866f, frame.Top + frame.Height * 0.65636f);
            // This closes the cut end of the bottom arm by going down from the inner edge
            // (0.65636) to the outer edge (0.70224), then back left along the outer bottom.
            rectangle4Path.CubicTo(frame.Left + frame.Width * 0.65866f, frame.Top + frame.Height * 0.6729f, frame.Left + frame.Width * 0.65866f, frame.Top + frame.Height * 0.68756f, frame.Left + frame.Width * 0.65866f, frame.Top + frame.Height * 0.70224f);
            rectangle4Path.LineTo(frame.Left + frame.Width * 0.04f, frame.Top + frame.Height * 0.70224f);
            rectangle4Path.CubicTo(frame.Left + frame.Width * 0.04f, frame.Top + frame.Height * 0.70224f, frame.Left + frame.Width * 0.04f, frame.Top + frame.Height * 0.55609f, frame.Left + frame.Width * 0.04f, frame.Top + frame.Height * 0.4078f);
            rectangle4Path.CubicTo(frame.Left + frame.Width * 0.04f, frame.Top + frame.Height * 0.25511f, frame.Left + frame.Width * 0.04f, frame.Top + frame.Height * 0.10014f, frame.Left + frame.Width * 0.04f, frame.Top + frame.Height * 0.10014f);
            // The outer top edge is at 0.10014 while the path started at 0.10015. The last LineTo
            // steps back to that start point before Close.
            rectangle4Path.LineTo(frame.Left + frame.Width * 0.83933f, frame.Top + frame.Height * 0.10014f);
            rectangle4Path.LineTo(frame.Left + frame.Width * 0.83933f, frame.Top + frame.Height * 0.10015f);
            rectangle4Path.Close();

            paint.Reset();
            paint.IsAntialias = true;
            paint.Style = SK.SKPaintStyle.Fill;
            paint.Color = color2;

            canvas.DrawPath(rectangle4Path, paint);

            //// Oval Drawing
            var ovalRect = new SK.SKRect(frame.Left + (float)Math.Floor(frame.Width * 0.34667f + 0.5f), frame.Top + (float)Math.Floor(frame.Height * 0.30667f + 0.5f), frame.Left + (float)Math.Floor(frame.Width * 0.53333f + 0.5f), frame.Top + (float)Math.Floor(frame.Height * 0.5f + 0.5f));
            SK.SKPath ovalPath = TooltipStyles2.Path6;
            ovalPath.Reset();
            // AddOval adds the ellipse as its own closed contour into the freshly reset path.
            ovalPath.AddOval(ovalRect);

            paint.Reset();
            paint.IsAntialias = true;
            paint.Style = SK.SKPaintStyle.Fill;
            paint.Color = color2;

            canvas.DrawPath(ovalPath, paint);

            //// oval-Triangle Drawing
            SK.SKPath ovalTrianglePath = TooltipStyles2.Path7;
            ovalTrianglePath.Reset();
            // This triangle points up, with its tip at y 0.18333 and its base at 0.28333, above
            // the oval's top at about 0.30667. Its base runs from x 0.37072 to 0.50928, which is
            // symmetric about 0.44.
            ovalTrianglePath.MoveTo(frame.Left + frame.Width * 0.44f, frame.Top + frame.Height * 0.18333f);
            ovalTrianglePath.LineTo(frame.Left + frame.Width * 0.50928f, frame.Top + frame.Height * 0.28333f);
            ovalTrianglePath.LineTo(frame.Left + frame.Width * 0.37072f, frame.Top + frame.Height * 0.28333f);
            ovalTrianglePath.LineTo(frame.Left + frame.Width * 0.44f, frame.Top + frame.Height * 0.18333f);
            ovalTrianglePath.Close();

            paint.Reset();
            paint.IsAntialias = true;
            paint.Style = SK.SKPaintStyle.Fill;
            paint.Color = color2;

            canvas.DrawPath(ovalTrianglePath, paint);

            //// oval-Triangle 2 Drawing
            SK.SKPath ovalTriangle2Path = TooltipStyles2.Path8;
            ovalTriangle2Path.Reset();
            // This is the mirror of the upper triangle. Its tip points down at 0.62333 and its
            // base lies at 0.52333, just below the oval's bottom at 0.5.
            ovalTriangle2Path.MoveTo(frame.Left + frame.Width * 0.44f, frame.Top + frame.Height * 0.62333f);
            ovalTriangle2Path.LineTo(frame.Left + frame.Width * 0.37072f, frame.Top + frame.Height * 0.52333f);
            ovalTriangle2Path.LineTo(frame.Left + frame.Width * 0.50928f, frame.Top + frame.Height * 0.52333f);
            ovalTriangle2Path.LineTo(frame.Left + frame.Width * 0.44f, frame.Top + frame.Height * 0.62333f);
            ovalTriangle2Path.Close();

            paint.Reset();
            paint.IsAntialias = true;
            paint.Style = SK.SKPaintStyle.Fill;
            paint.Color = color2;

            canvas.DrawPath(ovalTriangle2Path, paint);

            //// oval-Triangle 3 Drawing
            SK.SKPath ovalTriangle3Path = TooltipStyles2.Path9;
            ovalTriangle3Path.Reset();
            // This triangle points right. Its flat side lies at x 0.56011 and spans y 0.32951 to
            // 0.47287, and its tip is at 0.65318. The last point returns to the start, and a
            // filled path is treated as closed, so no Close call is needed for the fill.
            ovalTriangle3Path.MoveTo(frame.Left + frame.Width * 0.56011f, frame.Top + frame.Height * 0.32951f);
            ovalTriangle3Path.LineTo(frame.Left + frame.Width * 0.56011f, frame.Top + frame.Height * 0.47287f);
            ovalTriangle3Path.LineTo(frame.Left + frame.Width * 0.65318f, frame.Top + frame.Height * 0.40406f);
            ovalTriangle3Path.LineTo(frame.Left + frame.Width * 0.56011f, frame.Top + frame.Height * 0.32951f);

            paint.Reset();
            paint.IsAntialias = true;
            paint.Style = SK.SKPaintStyle.Fill;
            paint.Color = color2;

            canvas.DrawPath(ovalTriangle3Path, paint);

            //// oval-Triangle 4 Drawing
            SK.SKPath ovalTriangle4Path = TooltipStyles2.Path10;
            ovalTriangle4Path.Reset();
            // This is the left counterpart. It shares the same y values and has its tip at x
            // 0.22615, and the gaps to the oval match on both sides, 0.02745 on the right and
            // 0.02745 on the left.
            ovalTriangle4Path.MoveTo(frame.Left + frame.Width * 0.31922f, frame.Top + frame.Height * 0.32951f);
            ovalTriangle4Path.LineTo(frame.Left + frame.Width * 0.31922f, frame.Top + frame.Height * 0.47287f);
            ovalTriangle4Path.LineTo(frame.Left + frame.Width * 0.22615f, frame.Top + frame.Height * 0.40406f);
            ovalTriangle4Path.LineTo(frame.Left + frame.Width * 0.31922f, frame.Top + frame.Height * 0.32951f);

            paint.Reset();
            paint.IsAntialias = true;
            paint.Style = SK.SKPaintStyle.Fill;
            paint.Color = color2;

            canvas.DrawPath(ovalTriangle4Path, paint);

            //// countup4 Drawing
            SK.SKPath countup4Path = TooltipStyles2.Path11;
            // This closed outline is built almost entirely from cubic segments and stays within x
            // 0.70 to 0.82 and y 0.56 to 0.73 of the frame. That places it right of where the
            // border's bottom arm ends (0.65866) and partly over the top of group, which starts at
            // y 0.68.
            countup4Path.Reset();
            countup4Path.MoveTo(frame.Left + frame.Width * 0.74967f, frame.Top + frame.Height * 0.72628f);
            countup4Path.CubicTo(frame.Left + frame.Width * 0.72848f, frame.Top + frame.Height * 0.72333f, frame.Left + frame.Width * 0.71334f, frame.Top + frame.Height * 0.71155f, frame.Left + frame.Width * 0.70653f, frame.Top + frame.Height * 0.69273f);
            countup4Path.CubicTo(frame.Left + frame.Width * 0.70453f, frame.Top + frame.Height * 0.68721f, frame.Left + frame.Width * 0.7019f, frame.Top + frame.Height * 0.67492f, frame.Left + frame.Width * 0.70256f, frame.Top + frame.Height * 0.67422f);
            countup4Path.CubicTo(frame.Left + frame.Width * 0.70283f, frame.Top + frame.Height * 0.67394f, frame.Left + frame.Width * 0.72815f, frame.Top + frame.Height * 0.67098f, frame.Left + frame.Width * 0.73046f, frame.Top + frame.Height * 0.67096f);
            countup4Path.CubicTo(frame.Left + frame.Width * 0.7307f, frame.Top + frame.Height * 0.67096f, frame.Left + frame.Width * 0.73157f, frame.Top + frame.Height * 0.67334f, frame.Left + frame.Width * 0.73239f, frame.Top + frame.Height * 0.67624f);
            countup4Path.CubicTo(frame.Left + frame.Width * 0.73441f, frame.Top + frame.Height * 0.6834f, frame.Left + frame.Width * 0.73679f, frame.Top + frame.Height * 0.68786f, frame.Left + frame.Width * 0.74059f, frame.Top + frame.Height * 0.69167f);
            countup4Path.CubicTo(frame.Left + frame.Width * 0.74629f, frame.Top + frame.Height * 0.69737f, frame.Left + frame.Width * 0.75362f, frame.Top + frame.Height * 0.70007f, frame.Left + frame.Width * 0.76339f, frame.Top + frame.Height * 0.70007f);
            countup4Path.CubicTo(frame.Left + frame.Width * 0.77368f, frame.Top + frame.Height * 0.70007f, frame.Left + frame.Width * 0.78189f, frame.Top + frame.Height * 0.69683f, frame.Left + frame.Width * 0.78701f, frame.Top + frame.Height * 0.69074f);
            countup4Path.CubicTo(frame.Left + frame.Width * 0.79176f, frame.Top + frame.Height * 0.68508f, frame.Left + frame.Width * 0.79292f, frame.Top + frame.Height * 0.67858f, frame.Left + frame.Width * 0.79023f, frame.Top + frame.Height * 0.67263f);
            countup4Path.CubicTo(frame.Left + frame.Width * 0.78749f, frame.Top + frame.Height * 0.66659f, frame.Left + frame.Width * 0.78311f, frame.Top + frame.Height * 0.66445f, frame.Left + frame.Width * 0.75991f, frame.Top + frame.Height * 0.65784f);
            countup4Path.CubicTo(frame.Left + frame.Width * 0.73118f, frame.Top + frame.Height * 0.64966f, frame.Left + frame.Width * 0.72214f, frame.Top + frame.Height * 0.64464f, frame.Left + frame.Width * 0.71443f, frame.Top + frame.Height * 0.63255f);
            countup4Path.CubicTo(frame.Left + frame.Width * 0.70991f, frame.Top + frame.Height * 0.62546f, frame.Left + frame.Width * 0.70839f, frame.Top + frame.Height * 0.62041f, frame.Left + frame.Width * 0.70802f, frame.Top + frame.Height * 0.61128f);
            countup4Path.CubicTo(frame.Left + frame.Width * 0.70766f, frame.Top + frame.Height * 0.60221f, frame.Left + frame.Width * 0.70849f, frame.Top + frame.Height * 0.59746f, frame.Left + frame.Width * 0.71171f, frame.Top + frame.Height * 0.5904f);
            countup4Path.CubicTo(frame.Left + frame.Width * 0.71929f, frame.Top + frame.Height * 0.57378f, frame.Left + frame.Width * 0.73666f, frame.Top + frame.Height * 0.56463f, frame.Left + frame.Width * 0.76068f, frame.Top + frame.Height * 0.56462f);
            countup4Path.CubicTo(frame.Left + frame.Width * 0.78666f, frame.Top + frame.Height * 0.5646f, frame.Left + frame.Width * 0.804f, frame.Top + frame.Height * 0.57351f, frame.Left + frame.Width * 0.81207f, frame.Top + frame.Height * 0.59102f);
            countup4Path.CubicTo(frame.Left + frame.Width * 0.81484f, frame.Top + frame.Height * 0.59702f, frame.Left + frame.Width * 0.81683f, frame.Top + frame.Height * 0.60487f, frame.Left + frame.Width * 0.81685f, frame.Top + frame.Height * 0.60988f);
            // The two LineTo calls and the short cubic between them make a small, nearly straight
            // step near the top right of the outline, before the curves turn back left.
            countup4Path.LineTo(frame.Left + frame.Width * 0.81686f, frame.Top + frame.Height * 0.61253f);
            countup4Path.LineTo(frame.Left + frame.Width * 0.81022f, frame.Top + frame.Height * 0.61296f);
            countup4Path.CubicTo(frame.Left + frame.Width * 0.80657f, frame.Top + frame.Height * 0.61319f, frame.Left + frame.Width * 0.80001f, frame.Top + frame.Height * 0.61358f, frame.Left + frame.Width * 0.79564f, frame.Top + frame.Height * 0.61383f);
            countup4Path.LineTo(frame.Left + frame.Width * 0.7877f, frame.Top + frame.Height * 0.61428f);
            countup4Path.LineTo(frame.Left + frame.Width * 0.78656f, frame.Top + frame.Height * 0.61002f);
            countup4Path.CubicTo(frame.Left + frame.Width * 0.78336f, frame.Top + frame.Height * 0.59807f, frame.Left + frame.Width * 0.77658f, frame.Top + frame.Height * 0.59266f, frame.Left + frame.Width * 0.76369f, frame.Top + frame.Height * 0.59177f);
            countup4Path.CubicTo(frame.Left + frame.Width * 0.74969f, frame.Top + frame.Height * 0.5908f, frame.Left + frame.Width * 0.73759f, frame.Top + frame.Height * 0.59639f, frame.Left + frame.Width * 0.73607f, frame.Top + frame.Height * 0.60453f);
            countup4Path.CubicTo(frame.Left + frame.Width * 0.7348f, frame.Top + frame.Height * 0.61134f, frame.Left + frame.Width * 0.73893f, frame.Top + frame.Height * 0.61689f, frame.Left + frame.Width * 0.74811f, frame.Top + frame.Height * 0.62067f);
            countup4Path.CubicTo(frame.Left + frame.Width * 0.75125f, frame.Top + frame.Height * 0.62197f, frame.Left + frame.Width * 0.76012f, frame.Top + frame.Height * 0.62478f, frame.Left + frame.Width * 0.7678f, frame.Top + frame.Height * 0.62691f);
            countup4Path.CubicTo(frame.Left + frame.Width * 0.79658f, frame.Top + frame.Height * 0.6349f, frame.Left + frame.Width * 0.80721f, frame.Top + frame.Height * 0.64073f, frame.Left + frame.Width * 0.81455f, frame.Top + frame.Height * 0.65254f);
            countup4Path.CubicTo(frame.Left + frame.Width * 0.81901f, frame.Top + frame.Height * 0.65974f, frame.Left + frame.Width * 0.8204f, frame.Top + frame.Height * 0.66488f, frame.Left + frame.Width * 0.82078f, frame.Top + frame.Height * 0.67569f);
            countup4Path.CubicTo(frame.Left + frame.Width * 0.82117f, frame.Top + frame.Height * 0.68682f, frame.Left + frame.Width * 0.8203f, frame.Top + frame.Height * 0.69163f, frame.Left + frame.Width * 0.81635f, frame.Top + frame.Height * 0.7001f);
            countup4Path.CubicTo(frame.Left + frame.Width * 0.81297f, frame.Top + frame.Height * 0.70734f, frame.Left + frame.Width * 0.80545f, frame.Top + frame.Height * 0.71553f, frame.Left + frame.Width * 0.79878f, frame.Top + frame.Height * 0.71922f);
            countup4Path.CubicTo(frame.Left + frame.Width * 0.79277f, frame.Top + frame.Height * 0.72254f, frame.Left + frame.Width * 0.78427f, frame.Top + frame.Height * 0.7252f, frame.Left + frame.Width * 0.77633f, frame.Top + frame.Height * 0.72624f);
            countup4Path.CubicTo(frame.Left + frame.Width * 0.76945f, frame.Top + frame.Height * 0.72714f, frame.Left + frame.Width * 0.756f, frame.Top + frame.Height * 0.72716f, frame.Left + frame.Width * 0.74967f, frame.Top + frame.Height * 0.72628f);
            // The final cubic ends exactly at the MoveTo point (0.74967, 0.72628), so Close adds
            // no visible segment.
            countup4Path.Close();

            paint.Reset();
            paint.IsAntialias = true;
            paint.Style = SK.SKPaintStyle.Fill;
            paint.Color = color2;

            // This is the last shape drawn, so it sits above every earlier shape where they
            // overlap. After this call, the shared paint still holds this colour and fill style
            // for any later user of TooltipStyles2.Paint1.
            canvas.DrawPath(countup4Path, paint);
        }
    }
}
