/*
 * Paints a fixed vector icon onto a Skia canvas, sized to a frame the caller supplies. The icon
 * has two parts: a closed outline with a wide top that narrows into a stem, and below it a row of
 * separate glyph-like contours. drawFilterVideoWithText, part of the partial SybeRelStyleKit
 * class, takes its SKPaint and two SKPath objects from FilterVideoWithTextCache instead of
 * allocating them. It resets each object, adds geometry and draws. Every path point is frame.Left
 * or frame.Top plus a fixed fraction of the frame's width or height, so the drawing stretches with
 * the frame, unevenly when width and height differ. The outline is filled first and the glyph row
 * second, both as antialiased fills in Helpers.ColorWhite.
 */
using System;
using SkiaSharp;
using NativeInterface;

namespace SollaBex.Model.PaintCode
{
    // ReSharper disable once InconsistentNaming
	public partial class SybeRelStyleKit
	{
        /// <summary>
        /// Draws into canvas and returns nothing; frame is the box the path fractions are measured
        /// against. For a frame at (10,20) that is 100 wide and 100 tall, the first MoveTo lands at
        /// (10+79.551, 20+11.608) = (89.551, 31.608). A frame with zero width collapses every x
        /// onto frame.Left, so nothing visible is filled. A null canvas throws
        /// NullReferenceException at the first DrawPath, after the first path has already been
        /// built.
        /// </summary>
        public static void drawFilterVideoWithText(SKCanvas canvas, SKRect frame) {
            // The paint comes from the cache rather than being constructed here, and it is reset
            // before each use below. Its field values on entry therefore never affect the output.
            SKPaint filterVideoWithText_2788Attributes = FilterVideoWithTextCache.Paint;
            // Places a fixed 47 by 46 box inside frame at fractional offsets of the leftover
            // space, rounded half up to whole units by Floor(x + 0.5). For a 100 by 90 frame:
            // (100-47)*0.51613 = 27.355, plus 0.5 is 27.855, floored to 27. (90-46)*0.28125 =
            // 12.375, plus 0.5 is 12.875, floored to 12. A frame narrower than 47 gives a negative
            // offset: width 40 gives -3.613+0.5 = -3.113, floored to -4.
            SKRect filterVideoWithTextRect = new SKRect(frame.Left + (float)Math.Floor((frame.Width - 47) * 0.51613f + 0.5f), frame.Top + (float)Math.Floor((frame.Height - 46) * 0.28125f + 0.5f), frame.Left + (float)Math.Floor((frame.Width - 47) * 0.51613f + 0.5f) + 47, frame.Top + (float)Math.Floor((frame.Height - 46) * 0.28125f + 0.5f) + 46);

            //// Bezier Drawing
            SKPath bezierPath = FilterVideoWithTextCache.BezierPath;
            // Reset empties whatever contours the cached path already holds. Only the contours
            // added below are drawn, not ones left over from an earlier call.
            bezierPath.Reset();
            // Starts the outline near the top-right corner, about 0.796 of the width across and
            // 0.116 of the height down. The outline is mirror-symmetric about x = 0.50641 of the
            // width: its outer edges sit at 0.20513 and 0.80769, and its stem edges at 0.42894 and
            // 0.58388, each pair centred on that line.
            bezierPath.MoveTo(frame.Left + frame.Width * 0.79551f, frame.Top + frame.Height * 0.11608f);
            // These two cubics round the top-right corner down onto the straight right edge at x =
            // 0.80769.
            bezierPath.CubicTo(frame.Left + frame.Width * 0.80127f, frame.Top + frame.Height * 0.11755f, frame.Left + frame.Width * 0.80478f, frame.Top + frame.Height * 0.12016f, frame.Left + frame.Width * 0.8064f, frame.Top + frame.Height * 0.12348f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.80769f, frame.Top + frame.Height * 0.12652f, frame.Left + frame.Width * 0.80769f, frame.Top + frame.Height * 0.12934f, frame.Left + frame.Width * 0.80769f, frame.Top + frame.Height * 0.13498f);
            // The right edge runs straight down from 0.13498 to 0.22399 of the height before the
            // slanted side begins.
            bezierPath.LineTo(frame.Left + frame.Width * 0.80769f, frame.Top + frame.Height * 0.22399f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.80769f, frame.Top + frame.Height * 0.22963f, frame.Left + frame.Width * 0.80769f, frame.Top + frame.Height * 0.23246f, frame.Left + frame.Width * 0.80656f, frame.Top + frame.Height * 0.235f);
            // The first control point repeats the start point, so the curve leaves that corner
            // with no initial tangent. It then sweeps inward to the top of the stem at (0.58388,
            // 0.48322).
            bezierPath.CubicTo(frame.Left + frame.Width * 0.80656f, frame.Top + frame.Height * 0.235f, frame.Left + frame.Width * 0.67443f, frame.Top + frame.Height * 0.38495f, frame.Left + frame.Width * 0.58388f, frame.Top + frame.Height * 0.48322f);
            // All four points share x = 0.58388, so this cubic draws a straight vertical line. It
            // forms the right side of the stem down to 0.70513 of the height.
            bezierPath.CubicTo(frame.Left + frame.Width * 0.58388f, frame.Top + frame.Height * 0.52556f, frame.Left + frame.Width * 0.58388f, frame.Top + frame.Height * 0.70513f, frame.Left + frame.Width * 0.58388f, frame.Top + frame.Height * 0.70513f);
            // The flat bottom of the stem is 0.58388 - 0.42894 = 0.15494 of the frame width
            // across, centred on the symmetry line.
            bezierPath.LineTo(frame.Left + frame.Width * 0.42894f, frame.Top + frame.Height * 0.70513f);
            // Mirror of the right stem side: every point is at x = 0.42894, so the left side of
            // the stem is a straight rise from 0.70513 back up to 0.48322.
            bezierPath.CubicTo(frame.Left + frame.Width * 0.42894f, frame.Top + frame.Height * 0.70513f, frame.Left + frame.Width * 0.42894f, frame.Top + frame.Height * 0.52556f, frame.Left + frame.Width * 0.42894f, frame.Top + frame.Height * 0.48322f);
            // Mirrors the right slanted side, ending with a repeated control point at (0.20646,
            // 0.23558) as the right side began with one.
            bezierPath.CubicTo(frame.Left + frame.Width * 0.33839f, frame.Top + frame.Height * 0.38495f, frame.Left + frame.Width * 0.20646f, frame.Top + frame.Height * 0.23558f, frame.Left + frame.Width * 0.20646f, frame.Top + frame.Height * 0.23558f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.20513f, frame.Top + frame.Height * 0.23246f, frame.Left + frame.Width * 0.20513f, frame.Top + frame.Height * 0.22963f, frame.Left + frame.Width * 0.20513f, frame.Top + frame.Height * 0.22399f);
            // The straight left edge, mirroring the right edge over the same height range of
            // 0.13498 to 0.22399.
            bezierPath.LineTo(frame.Left + frame.Width * 0.20513f, frame.Top + frame.Height * 0.13498f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.20513f, frame.Top + frame.Height * 0.12934f, frame.Left + frame.Width * 0.20513f, frame.Top + frame.Height * 0.12652f, frame.Left + frame.Width * 0.20626f, frame.Top + frame.Height * 0.12397f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.20804f, frame.Top + frame.Height * 0.12016f, frame.Left + frame.Width * 0.21155f, frame.Top + frame.Height * 0.11755f, frame.Left + frame.Width * 0.216f, frame.Top + frame.Height * 0.11635f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.22008f, frame.Top + frame.Height * 0.11538f, frame.Left + frame.Width * 0.22387f, frame.Top + frame.Height * 0.11538f, frame.Left + frame.Width * 0.23145f, frame.Top + frame.Height * 0.11538f);
            // The top edge is a straight line from 0.23145 to 0.78137 of the width, all at 0.11538
            // of the height.
            bezierPath.LineTo(frame.Left + frame.Width * 0.78137f, frame.Top + frame.Height * 0.11538f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.78895f, frame.Top + frame.Height * 0.11538f, frame.Left + frame.Width * 0.79274f, frame.Top + frame.Height * 0.11538f, frame.Left + frame.Width * 0.79616f, frame.Top + frame.Height * 0.11622f);
            // Steps back to the contour's starting point, so Close adds almost no extra edge when
            // it joins the end to the MoveTo point.
            bezierPath.LineTo(frame.Left + frame.Width * 0.79551f, frame.Top + frame.Height * 0.11608f);
            // Close seals the outline into a single contour so it can be filled as one region.
            bezierPath.Close();
            // Returns the shared paint to its defaults before styling it. Settings left by any
            // earlier user of the cached paint, such as a stroke style or a shader, would
            // otherwise carry into this fill.
            filterVideoWithText_2788Attributes.Reset();
            filterVideoWithText_2788Attributes.IsAntialias = true;
            filterVideoWithText_2788Attributes.Style = SKPaintStyle.Fill;
            filterVideoWithText_2788Attributes.Color = Helpers.ColorWhite;
            // The path is drawn through the canvas's current matrix and clip. Any transform the
            // caller has applied to canvas moves or scales the result on top of the frame-based
            // coordinates.
            canvas.DrawPath(bezierPath, filterVideoWithText_2788Attributes);

            // Unlike the paths, this box uses fixed offsets from the frame's top-left corner that
            // do not scale with frame size. It is 60.43 - 17.62 = 42.81 wide and 73.16 - 60.33 =
            // 12.83 tall in canvas units.
            SKRect textRect = new SKRect(frame.Left + 17.62f, frame.Top + 60.33f, frame.Left + 60.43f, frame.Top + 73.16f);

            //// Bezier 3 Drawing
            SKPath bezier3Path = FilterVideoWithTextCache.Bezier3Path;
            // Same reuse rule as the first path: clearing it first means the glyph contours below
            // are the only ones it holds.
            bezier3Path.Reset();
            // The first glyph is a V-shaped outline traced as straight segments. Its outer edges
            // meet the top at 0.22591 and 0.35809 of the width, and each arm is 0.02011 of the
            // width across at the top.
            bezier3Path.MoveTo(frame.Left + frame.Width * 0.30147f, frame.Top + frame.Height * 0.9359f);
            bezier3Path.LineTo(frame.Left + frame.Width * 0.35809f, frame.Top + frame.Height * 0.78233f);
            bezier3Path.LineTo(frame.Left + frame.Width * 0.33798f, frame.Top + frame.Height * 0.78233f);
            // The inner notch of the V is a short flat edge from 0.29285 to 0.29115 at 0.9111 of
            // the height. This keeps the two inner edges from meeting in a sharp point.
            bezier3Path.LineTo(frame.Left + frame.Width * 0.29285f, frame.Top + frame.Height * 0.9111f);
            bezier3Path.LineTo(frame.Left + frame.Width * 0.29115f, frame.Top + frame.Height * 0.9111f);
            bezier3Path.LineTo(frame.Left + frame.Width * 0.24603f, frame.Top + frame.Height * 0.78233f);
            bezier3Path.LineTo(frame.Left + frame.Width * 0.22591f, frame.Top + frame.Height * 0.78233f);
            bezier3Path.LineTo(frame.Left + frame.Width * 0.28253f, frame.Top + frame.Height * 0.9359f);
            // These four cubics all lie on y = 0.9359, so together they draw the straight bottom
            // edge of the V from 0.28253 to 0.30147 of the width.
            bezier3Path.CubicTo(frame.Left + frame.Width * 0.28253f, frame.Top + frame.Height * 0.9359f, frame.Left + frame.Width * 0.28349f, frame.Top + frame.Height * 0.9359f, frame.Left + frame.Width * 0.2854f, frame.Top + frame.Height * 0.9359f);
            bezier3Path.CubicTo(frame.Left + frame.Width * 0.28732f, frame.Top + frame.Height * 0.9359f, frame.Left + frame.Width * 0.28952f, frame.Top + frame.Height * 0.9359f, frame.Left + frame.Width * 0.292f, frame.Top + frame.Height * 0.9359f);
            bezier3Path.CubicTo(frame.Left + frame.Width * 0.29448f, frame.Top + frame.Height * 0.9359f, frame.Left + frame.Width * 0.29668f, frame.Top + frame.Height * 0.9359f, frame.Left + frame.Width * 0.2986f, frame.Top + frame.Height * 0.9359f);
            bezier3Path.CubicTo(frame.Left + frame.Width * 0.30052f, frame.Top + frame.Height * 0.9359f, frame.Left + frame.Width * 0.30147f, frame.Top + frame.Height * 0.9359f, frame.Left + frame.Width * 0.30147f, frame.Top + frame.Height * 0.9359f);
            // The last cubic already ends at the MoveTo point (0.30147, 0.9359), so Close only
            // marks the contour as closed and adds no visible edge.
            bezier3Path.Close();
            // A narrow rectangle from x 0.3781 to 0.3964 and height 0.82118 to 0.9359. It is
            // started as its own subpath with MoveTo so it fills separately from the V.
            bezier3Path.MoveTo(frame.Left + frame.Width * 0.3781f, frame.Top + frame.Height * 0.9359f);
            bezier3Path.LineTo(frame.Left + frame.Width * 0.3964f, frame.Top + frame.Height * 0.9359f);
            bezier3Path.LineTo(frame.Left + frame.Width * 0.3964f, frame.Top + frame.Height * 0.82118f);
            bezier3Path.LineTo(frame.Left + frame.Width * 0.3781f, frame.Top + frame.Height * 0.82118f);
            // All five cubics keep x at 0.3781, so together they form the rectangle's straight
            // left edge from 0.82118 down to 0.9359 of the height.
            bezier3Path.CubicTo(frame.Left + frame.Width * 0.3781f, frame.Top + frame.Height * 0.82118f, frame.Left + frame.Width * 0.3781f, frame.Top + frame.Height * 0.82504f, frame.Left + frame.Width * 0.3781f, frame.Top + frame.Height * 0.83278f);
            bezier3Path.CubicTo(frame.Left + frame.Width * 0.3781f, frame.Top + frame.Height * 0.84051f, frame.Left + frame.Width * 0.3781f, frame.Top + frame.Height * 0.85007f, frame.Left + frame.Width * 0.3781f, frame.Top + frame.Height * 0.86146f);
            bezier3Path.CubicTo(frame.Left + frame.Width * 0.3781f, frame.Top + frame.Height * 0.87284f, frame.Left + frame.Width * 0.3781f, frame.Top + frame.Height * 0.88423f, frame.Left + frame.Width * 0.3781f, frame.Top + frame.Height * 0.89562f);
            bezier3Path.CubicTo(frame.Left + frame.Width * 0.3781f, frame.Top + frame.Height * 0.907f, frame.Left + frame.Width * 0.3781f, frame.Top + frame.Height * 0.91656f, frame.Left + frame.Width * 0.3781f, frame.Top + frame.Height * 0.9243f);
            bezier3Path.CubicTo(frame.Left + frame.Width * 0.3781f, frame.Top + frame.Height * 0.93203f, frame.Left + frame.Width * 0.3781f, frame.Top + frame.Height * 0.9359f, frame.Left + frame.Width * 0.3781f, frame.Top + frame.Height * 0.9359f);
            bezier3Path.Close();
            // A closed loop built from eight cubic arcs around (0.38735, 0.78627), sitting just
            // above the rectangle. It spans 0.02554 of the width and 0.02554 of the height, so it
            // is round only when the frame is square and an ellipse otherwise.
            bezier3Path.MoveTo(frame.Left + frame.Width * 0.38735f, frame.Top + frame.Height * 0.79904f);
            bezier3Path.CubicTo(frame.Left + frame.Width * 0.3909f, frame.Top + frame.Height * 0.79904f, frame.Left + frame.Width * 0.39392f, frame.Top + frame.Height * 0.79778f, frame.Left + frame.Width * 0.3964f, frame.Top + frame.Height * 0.79526f);
            bezier3Path.CubicTo(frame.Left + frame.Width * 0.39888f, frame.Top + frame.Height * 0.79274f, frame.Left + frame.Width * 0.40012f, frame.Top + frame.Height * 0.78975f, frame.Left + frame.Width * 0.40012f, frame.Top + frame.Height * 0.78627f);
            bezier3Path.CubicTo(frame.Left + frame.Width * 0.40012f, frame.Top + frame.Height * 0.78272f, frame.Left + frame.Width * 0.39888f, frame.Top + frame.Height * 0.77971f, frame.Left + frame.Width * 0.3964f, frame.Top + frame.Height * 0.77722f);
            bezier3Path.CubicTo(frame.Left + frame.Width * 0.39392f, frame.Top + frame.Height * 0.77474f, frame.Left + frame.Width * 0.3909f, frame.Top + frame.Height * 0.7735f, frame.Left + frame.Width * 0.38735f, frame.Top + frame.Height * 0.7735f);
            bezier3Path.CubicTo(frame.Left + frame.Width * 0.38381f, frame.Top + frame.Height * 0.7735f, frame.Left + frame.Width * 0.38079f, frame.Top + frame.Height * 0.77474f, frame.Left + frame.Width * 0.37831f, frame.Top + frame.Height * 0.77722f);
            bezier3Path.CubicTo(frame.Left + frame.Width * 0.37583f, frame.Top + frame.Height * 0.77971f, frame.Left + frame.Width * 0.37458f, frame.Top + frame.Height * 0.78272f, frame.Left + frame.Width * 0.37458f, frame.Top + frame.Height * 0.78627f);
            bezier3Path.CubicTo(frame.Left + frame.Width * 0.37458f, frame.Top + frame.Height * 0.78975f, frame.Left + frame.Width * 0.37583f, frame.Top + frame.Height * 0.79274f, frame.Left + frame.Width * 0.37831f, frame.Top + frame.Height * 0.79526f);
            bezier3Path.CubicTo(frame.Left + frame.Width * 0.38079f, frame.Top + frame.Height * 0.79778f, frame.Left + frame.Width * 0.38381f, frame.Top + frame.Height * 0.79904f, frame.Left + frame.Width * 0.38735f, frame.Top + frame.Height * 0.79904f);
            bezier3Path.Close();
            // The outer outline of a glyph made of a round bowl joined to a tall stem on its
            // right. The stem runs from 0.77563 to 0.9359 of the height between x 0.50633 and
            // 0.52464.
            bezier3Path.MoveTo(frame.Left + frame.Width * 0.46877f, frame.Top + frame.Height * 0.93792f);
            bezier3Path.CubicTo(frame.Left + frame.Width * 0.47671f, frame.Top + frame.Height * 0.93792f, frame.Left + frame.Width * 0.48391f, frame.Top + frame.Height * 0.93613f, frame.Left + frame.Width * 0.49037f, frame.Top + frame.Height * 0.93255f);
            bezier3Path.CubicTo(frame.Left + frame.Width * 0.49683f, frame.Top + frame.Height * 0.92896f, frame.Left + frame.Width * 0.50186f, frame.Top + frame.Height * 0.92398f, frame.Left + frame.Width * 0.50548f, frame.Top + frame.Height * 0.91759f);
            bezier3Path.LineTo(frame.Left + frame.Width * 0.50718f, frame.Top + frame.Height * 0.91759f);
            bezier3Path.LineTo(frame.Left + frame.Width * 0.50718f, frame.Top + frame.Height * 0.9359f);
            bezier3Path.LineTo(frame.Left + frame.Width * 0.52464f, frame.Top + frame.Height * 0.9359f);
            // This point is the top of the stem, the highest point of this glyph's contour.
            bezier3Path.LineTo(frame.Left + frame.Width * 0.52464f, frame.Top + frame.Height * 0.77563f);
            bezier3Path.LineTo(frame.Left + frame.Width * 0.50633f, frame.Top + frame.Height * 0.77563f);
            bezier3Path.LineTo(frame.Left + frame.Width * 0.50633f, frame.Top + frame.Height * 0.83927f);
            bezier3Path.LineTo(frame.Left + frame.Width * 0.50474f, frame.Top + frame.Height * 0.83927f);
            bezier3Path.CubicTo(frame.Left + frame.Width * 0.50147f, frame.Top + frame.Height * 0.83295f, frame.Left + frame.Width * 0.49667f, frame.Top + frame.Height * 0.82802f, frame.Left + frame.Width * 0.49032f, frame.Top + frame.Height * 0.82448f);
            bezier3Path.CubicTo(frame.Left + frame.Width * 0.48397f, frame.Top + frame.Height * 0.82093f, frame.Left + frame.Width * 0.47678f, frame.Top + frame.Height * 0.81915f, frame.Left + frame.Width * 0.46877f, frame.Top + frame.Height * 0.81915f);
            // These cubics trace the left half of the bowl, from its top at 0.81915 round to its
            // bottom at 0.93792 of the height.
            bezier3Path.CubicTo(frame.Left + frame.Width * 0.45422f, frame.Top + frame.Height * 0.81915f, frame.Left + frame.Width * 0.44255f, frame.Top + frame.Height * 0.82455f, frame.Left + frame.Width * 0.43375f, frame.Top + frame.Height * 0.83533f);
            bezier3Path.CubicTo(frame.Left + frame.Width * 0.42496f, frame.Top + frame.Height * 0.84611f, frame.Left + frame.Width * 0.42056f, frame.Top + frame.Height * 0.86052f, frame.Left + frame.Width * 0.42056f, frame.Top + frame.Height * 0.87854f);
            bezier3Path.CubicTo(frame.Left + frame.Width * 0.42056f, frame.Top + frame.Height * 0.89656f, frame.Left + frame.Width * 0.42492f, frame.Top + frame.Height * 0.91096f, frame.Left + frame.Width * 0.43365f, frame.Top + frame.Height * 0.92174f);
            bezier3Path.CubicTo(frame.Left + frame.Width * 0.44237f, frame.Top + frame.Height * 0.93253f, frame.Left + frame.Width * 0.45408f, frame.Top + frame.Height * 0.93792f, frame.Left + frame.Width * 0.46877f, frame.Top + frame.Height * 0.93792f);
            bezier3Path.Close();
            // The bowl's inner loop runs in the opposite direction to the outer contour. It is
            // therefore left unfilled as a hole under either winding or even-odd filling.
            bezier3Path.MoveTo(frame.Left + frame.Width * 0.47302f, frame.Top + frame.Height * 0.83565f);
            bezier3Path.CubicTo(frame.Left + frame.Width * 0.48338f, frame.Top + frame.Height * 0.83565f, frame.Left + frame.Width * 0.49159f, frame.Top + frame.Height * 0.83952f, frame.Left + frame.Width * 0.49766f, frame.Top + frame.Height * 0.84725f);
            bezier3Path.CubicTo(frame.Left + frame.Width * 0.50372f, frame.Top + frame.Height * 0.85498f, frame.Left + frame.Width * 0.50676f, frame.Top + frame.Height * 0.86541f, frame.Left + frame.Width * 0.50676f, frame.Top + frame.Height * 0.87854f);
            bezier3Path.CubicTo(frame.Left + frame.Width * 0.50676f, frame.Top + frame.Height * 0.8918f, frame.Left + frame.Width * 0.50374f, frame.Top + frame.Height * 0.90227f, frame.Left + frame.Width * 0.49771f, frame.Top + frame.Height * 0.90993f);
            bezier3Path.CubicTo(frame.Left + frame.Width * 0.49168f, frame.Top + frame.Height * 0.91759f, frame.Left + frame.Width * 0.48345f, frame.Top + frame.Height * 0.92142f, frame.Left + frame.Width * 0.47302f, frame.Top + frame.Height * 0.92142f);
            bezier3Path.CubicTo(frame.Left + frame.Width * 0.46252f, frame.Top + frame.Height * 0.92142f, frame.Left + frame.Width * 0.45431f, frame.Top + frame.Height * 0.91763f, frame.Left + frame.Width * 0.44839f, frame.Top + frame.Height * 0.91004f);
            bezier3Path.CubicTo(frame.Left + frame.Width * 0.44246f, frame.Top + frame.Height * 0.90245f, frame.Left + frame.Width * 0.4395f, frame.Top + frame.Height * 0.89195f, frame.Left + frame.Width * 0.4395f, frame.Top + frame.Height * 0.87854f);
            bezier3Path.CubicTo(frame.Left + frame.Width * 0.4395f, frame.Top + frame.Height * 0.8652f, frame.Left + frame.Width * 0.44248f, frame.Top + frame.Height * 0.85472f, frame.Left + frame.Width * 0.44844f, frame.Top + frame.Height * 0.84709f);
            bezier3Path.CubicTo(frame.Left + frame.Width * 0.4544f, frame.Top + frame.Height * 0.83946f, frame.Left + frame.Width * 0.46259f, frame.Top + frame.Height * 0.83565f, frame.Left + frame.Width * 0.47302f, frame.Top + frame.Height * 0.83565f);
            bezier3Path.Close();
            // A small closed region whose flat lower edge lies at 0.86907 of the height. It is the
            // enclosed space at the top of the next glyph, and it overlaps that glyph's outer
            // contour.
            bezier3Path.MoveTo(frame.Left + frame.Width * 0.60094f, frame.Top + frame.Height * 0.83533f);
            bezier3Path.CubicTo(frame.Left + frame.Width * 0.61002f, frame.Top + frame.Height * 0.83533f, frame.Left + frame.Width * 0.61736f, frame.Top + frame.Height * 0.83842f, frame.Left + frame.Width * 0.62297f, frame.Top + frame.Height * 0.84459f);
            bezier3Path.CubicTo(frame.Left + frame.Width * 0.62857f, frame.Top + frame.Height * 0.85076f, frame.Left + frame.Width * 0.63148f, frame.Top + frame.Height * 0.85892f, frame.Left + frame.Width * 0.6317f, frame.Top + frame.Height * 0.86907f);
            // The straight lower edge of the enclosed region, running from 0.6317 back to 0.56848
            // of the width.
            bezier3Path.LineTo(frame.Left + frame.Width * 0.56848f, frame.Top + frame.Height * 0.86907f);
            bezier3Path.CubicTo(frame.Left + frame.Width * 0.56919f, frame.Top + frame.Height * 0.85892f, frame.Left + frame.Width * 0.57249f, frame.Top + frame.Height * 0.85076f, frame.Left + frame.Width * 0.57838f, frame.Top + frame.Height * 0.84459f);
            bezier3Path.CubicTo(frame.Left + frame.Width * 0.58427f, frame.Top + frame.Height * 0.83842f, frame.Left + frame.Width * 0.59179f, frame.Top + frame.Height * 0.83533f, frame.Left + frame.Width * 0.60094f, frame.Top + frame.Height * 0.83533f);
            bezier3Path.Close();
            // The outer contour of that glyph starts at its lower-right end and curls down and
            // left. It then steps up to a horizontal bar at 0.88386 of the height, and the bar
            // runs right to x 0.65096.
            bezier3Path.MoveTo(frame.Left + frame.Width * 0.63116f, frame.Top + frame.Height * 0.90621f);
            bezier3Path.CubicTo(frame.Left + frame.Width * 0.62875f, frame.Top + frame.Height * 0.91124f, frame.Left + frame.Width * 0.62506f, frame.Top + frame.Height * 0.91509f, frame.Left + frame.Width * 0.6201f, frame.Top + frame.Height * 0.91775f);
            bezier3Path.CubicTo(frame.Left + frame.Width * 0.61513f, frame.Top + frame.Height * 0.92041f, frame.Left + frame.Width * 0.60896f, frame.Top + frame.Height * 0.92174f, frame.Left + frame.Width * 0.60158f, frame.Top + frame.Height * 0.92174f);
            bezier3Path.CubicTo(frame.Left + frame.Width * 0.59186f, frame.Top + frame.Height * 0.92174f, frame.Left + frame.Width * 0.58404f, frame.Top + frame.Height * 0.91841f, frame.Left + frame.Width * 0.57811f, frame.Top + frame.Height * 0.91174f);
            bezier3Path.CubicTo(frame.Left + frame.Width * 0.57219f, frame.Top + frame.Height * 0.90507f, frame.Left + frame.Width * 0.56898f, frame.Top + frame.Height * 0.89606f, frame.Left + frame.Width * 0.56848f, frame.Top + frame.Height * 0.88471f);
            // This short step is only 0.00085 of the height long. It joins the end of the lower
            // curve to the left end of the horizontal bar.
            bezier3Path.LineTo(frame.Left + frame.Width * 0.56848f, frame.Top + frame.Height * 0.88386f);
            bezier3Path.LineTo(frame.Left + frame.Width * 0.65096f, frame.Top + frame.Height * 0.88386f);
            bezier3Path.LineTo(frame.Left + frame.Width * 0.65096f, frame.Top + frame.Height * 0.87683f);
            // From the right end of the bar the contour climbs over the top at 0.81915 and round
            // the left side. It ends at the bottom point (0.60115, 0.93792).
            bezier3Path.CubicTo(frame.Left + frame.Width * 0.65096f, frame.Top + frame.Height * 0.85903f, frame.Left + frame.Width * 0.64652f, frame.Top + frame.Height * 0.84496f, frame.Left + frame.Width * 0.63765f, frame.Top + frame.Height * 0.83464f);
            bezier3Path.CubicTo(frame.Left + frame.Width * 0.62879f, frame.Top + frame.Height * 0.82432f, frame.Left + frame.Width * 0.61662f, frame.Top + frame.Height * 0.81915f, frame.Left + frame.Width * 0.60115f, frame.Top + frame.Height * 0.81915f);
            bezier3Path.CubicTo(frame.Left + frame.Width * 0.5854f, frame.Top + frame.Height * 0.81915f, frame.Left + frame.Width * 0.57284f, frame.Top + frame.Height * 0.82456f, frame.Left + frame.Width * 0.56348f, frame.Top + frame.Height * 0.83538f);
            bezier3Path.CubicTo(frame.Left + frame.Width * 0.55411f, frame.Top + frame.Height * 0.8462f, frame.Left + frame.Width * 0.54943f, frame.Top + frame.Height * 0.86062f, frame.Left + frame.Width * 0.54943f, frame.Top + frame.Height * 0.87864f);
            bezier3Path.CubicTo(frame.Left + frame.Width * 0.54943f, frame.Top + frame.Height * 0.89681f, frame.Left + frame.Width * 0.55408f, frame.Top + frame.Height * 0.91123f, frame.Left + frame.Width * 0.56337f, frame.Top + frame.Height * 0.9219f);
            bezier3Path.CubicTo(frame.Left + frame.Width * 0.57267f, frame.Top + frame.Height * 0.93258f, frame.Left + frame.Width * 0.58526f, frame.Top + frame.Height * 0.93792f, frame.Left + frame.Width * 0.60115f, frame.Top + frame.Height * 0.93792f);
            bezier3Path.CubicTo(frame.Left + frame.Width * 0.61371f, frame.Top + frame.Height * 0.93792f, frame.Left + frame.Width * 0.62425f, frame.Top + frame.Height * 0.93508f, frame.Left + frame.Width * 0.63276f, frame.Top + frame.Height * 0.92941f);
            bezier3Path.CubicTo(frame.Left + frame.Width * 0.64127f, frame.Top + frame.Height * 0.92373f, frame.Left + frame.Width * 0.64684f, frame.Top + frame.Height * 0.916f, frame.Left + frame.Width * 0.64947f, frame.Top + frame.Height * 0.90621f);
            // These four cubics all lie on y = 0.90621, so they draw a straight edge from 0.64947
            // back to the contour's start at 0.63116. That edge closes off the glyph's open
            // lower-right end.
            bezier3Path.CubicTo(frame.Left + frame.Width * 0.64947f, frame.Top + frame.Height * 0.90621f, frame.Left + frame.Width * 0.64854f, frame.Top + frame.Height * 0.90621f, frame.Left + frame.Width * 0.6467f, frame.Top + frame.Height * 0.90621f);
            bezier3Path.CubicTo(frame.Left + frame.Width * 0.64486f, frame.Top + frame.Height * 0.90621f, frame.Left + frame.Width * 0.64273f, frame.Top + frame.Height * 0.90621f, frame.Left + frame.Width * 0.64032f, frame.Top + frame.Height * 0.90621f);
            bezier3Path.CubicTo(frame.Left + frame.Width * 0.6379f, frame.Top + frame.Height * 0.90621f, frame.Left + frame.Width * 0.63577f, frame.Top + frame.Height * 0.90621f, frame.Left + frame.Width * 0.63393f, frame.Top + frame.Height * 0.90621f);
            bezier3Path.CubicTo(frame.Left + frame.Width * 0.63209f, frame.Top + frame.Height * 0.90621f, frame.Left + frame.Width * 0.63116f, frame.Top + frame.Height * 0.90621f, frame.Left + frame.Width * 0.63116f, frame.Top + frame.Height * 0.90621f);
            bezier3Path.Close();
            // The outer loop of a ring-shaped glyph centred at 0.72183 of the width. It spans
            // 0.66894 to 0.77472 across and 0.81915 to 0.93792 down.
            bezier3Path.MoveTo(frame.Left + frame.Width * 0.72183f, frame.Top + frame.Height * 0.93792f);
            bezier3Path.CubicTo(frame.Left + frame.Width * 0.73815f, frame.Top + frame.Height * 0.93792f, frame.Left + frame.Width * 0.75105f, frame.Top + frame.Height * 0.93262f, frame.Left + frame.Width * 0.76052f, frame.Top + frame.Height * 0.92201f);
            bezier3Path.CubicTo(frame.Left + frame.Width * 0.76999f, frame.Top + frame.Height * 0.9114f, frame.Left + frame.Width * 0.77472f, frame.Top + frame.Height * 0.89691f, frame.Left + frame.Width * 0.77472f, frame.Top + frame.Height * 0.87854f);
            bezier3Path.CubicTo(frame.Left + frame.Width * 0.77472f, frame.Top + frame.Height * 0.86009f, frame.Left + frame.Width * 0.76999f, frame.Top + frame.Height * 0.84558f, frame.Left + frame.Width * 0.76052f, frame.Top + frame.Height * 0.83501f);
            bezier3Path.CubicTo(frame.Left + frame.Width * 0.75105f, frame.Top + frame.Height * 0.82444f, frame.Left + frame.Width * 0.73815f, frame.Top + frame.Height * 0.81915f, frame.Left + frame.Width * 0.72183f, frame.Top + frame.Height * 0.81915f);
            bezier3Path.CubicTo(frame.Left + frame.Width * 0.70552f, frame.Top + frame.Height * 0.81915f, frame.Left + frame.Width * 0.69262f, frame.Top + frame.Height * 0.82444f, frame.Left + frame.Width * 0.68315f, frame.Top + frame.Height * 0.83501f);
            bezier3Path.CubicTo(frame.Left + frame.Width * 0.67368f, frame.Top + frame.Height * 0.84558f, frame.Left + frame.Width * 0.66894f, frame.Top + frame.Height * 0.86009f, frame.Left + frame.Width * 0.66894f, frame.Top + frame.Height * 0.87854f);
            bezier3Path.CubicTo(frame.Left + frame.Width * 0.66894f, frame.Top + frame.Height * 0.89691f, frame.Left + frame.Width * 0.67368f, frame.Top + frame.Height * 0.9114f, frame.Left + frame.Width * 0.68315f, frame.Top + frame.Height * 0.92201f);
            bezier3Path.CubicTo(frame.Left + frame.Width * 0.69262f, frame.Top + frame.Height * 0.93262f, frame.Left + frame.Width * 0.70552f, frame.Top + frame.Height * 0.93792f, frame.Left + frame.Width * 0.72183f, frame.Top + frame.Height * 0.93792f);
            bezier3Path.Close();
            // The ring's inner loop, from 0.68788 to 0.75578 across. It runs opposite to the outer
            // loop, so the space between the loops is filled and the centre is left open.
            bezier3Path.MoveTo(frame.Left + frame.Width * 0.72183f, frame.Top + frame.Height * 0.92142f);
            bezier3Path.CubicTo(frame.Left + frame.Width * 0.71098f, frame.Top + frame.Height * 0.92142f, frame.Left + frame.Width * 0.70261f, frame.Top + frame.Height * 0.91766f, frame.Left + frame.Width * 0.69672f, frame.Top + frame.Height * 0.91014f);
            bezier3Path.CubicTo(frame.Left + frame.Width * 0.69083f, frame.Top + frame.Height * 0.90262f, frame.Left + frame.Width * 0.68788f, frame.Top + frame.Height * 0.89209f, frame.Left + frame.Width * 0.68788f, frame.Top + frame.Height * 0.87854f);
            bezier3Path.CubicTo(frame.Left + frame.Width * 0.68788f, frame.Top + frame.Height * 0.86492f, frame.Left + frame.Width * 0.69083f, frame.Top + frame.Height * 0.85436f, frame.Left + frame.Width * 0.69672f, frame.Top + frame.Height * 0.84688f);
            bezier3Path.CubicTo(frame.Left + frame.Width * 0.70261f, frame.Top + frame.Height * 0.83939f, frame.Left + frame.Width * 0.71098f, frame.Top + frame.Height * 0.83565f, frame.Left + frame.Width * 0.72183f, frame.Top + frame.Height * 0.83565f);
            bezier3Path.CubicTo(frame.Left + frame.Width * 0.73269f, frame.Top + frame.Height * 0.83565f, frame.Left + frame.Width * 0.74106f, frame.Top + frame.Height * 0.83939f, frame.Left + frame.Width * 0.74695f, frame.Top + frame.Height * 0.84688f);
            bezier3Path.CubicTo(frame.Left + frame.Width * 0.75284f, frame.Top + frame.Height * 0.85436f, frame.Left + frame.Width * 0.75578f, frame.Top + frame.Height * 0.86492f, frame.Left + frame.Width * 0.75578f, frame.Top + frame.Height * 0.87854f);
            bezier3Path.CubicTo(frame.Left + frame.Width * 0.75578f, frame.Top + frame.Height * 0.89209f, frame.Left + frame.Width * 0.75284f, frame.Top + frame.Height * 0.90262f, frame.Left + frame.Width * 0.74695f, frame.Top + frame.Height * 0.91014f);
            bezier3Path.CubicTo(frame.Left + frame.Width * 0.74106f, frame.Top + frame.Height * 0.91766f, frame.Left + frame.Width * 0.73269f, frame.Top + frame.Height * 0.92142f, frame.Left + frame.Width * 0.72183f, frame.Top + frame.Height * 0.92142f);
            bezier3Path.Close();
            // The same paint object is reset and given the same antialiased fill and color again.
            // The second draw therefore does not depend on the state the first draw left in it.
            filterVideoWithText_2788Attributes.Reset();
            filterVideoWithText_2788Attributes.IsAntialias = true;
            filterVideoWithText_2788Attributes.Style = SKPaintStyle.Fill;
            filterVideoWithText_2788Attributes.Color = Helpers.ColorWhite;
            // The glyph row is drawn after the outline. Wherever the two overlap, the glyphs paint
            // over it.
            canvas.DrawPath(bezier3Path, filterVideoWithText_2788Attributes);
        }
    }
}
