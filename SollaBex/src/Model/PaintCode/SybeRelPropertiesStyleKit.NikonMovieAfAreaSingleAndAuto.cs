/*
 * Draws two fill-only icons with SkiaSharp, each scaled to an arbitrary frame rectangle and
 * painted in one opaque color built from r, g and b. Every point is frame.Left plus a fraction of
 * frame.Width and frame.Top plus a fraction of frame.Height, so the icon stretches independently
 * on each axis. Both methods start with the same pair of mirrored bracket outlines. The Single
 * variant adds two small notched brackets in the middle, while the Auto variant fills a centered
 * rectangle. Neither method creates paths or paints per call: each takes SKPath and SKPaint
 * objects held by TabStyles2 or MenuStyles2, resets them, rebuilds them and draws.
 */
using SkiaSharp;
using System;

namespace SollaBex.Model.PaintCode
{
    public partial class SybeRelPropertiesStyleKit
    {
        //// Drawing Methods
        public static void drawNikon_MovieAfArea_Single(SKCanvas canvas, SKRect frame, float r, float g, float b)
        {
            // The paint is an object held by TabStyles2 rather than a new one, so whatever
            // settings it last held are cleared with Reset before each draw below.
            var nikon_MovieAfAreaPaint = TabStyles2.Paint1;
            // Each float component is scaled by 255 and cast to byte, which truncates, so r, g and
            // b are meant to lie between 0 and 1. For example, 0.5 gives 127.5, which becomes 127,
            // and 1 gives 255. Alpha is always 255, so the icon is fully opaque.
            var nikon_MovieAfAreaColor = Helpers.ColorFromArgb(255, (byte)(r * 255), (byte)(g * 255), (byte)(b * 255));
            //// Nikon_MovieAfArea
            //// Group
            //// Bezier drawing
            var bezierPath = TabStyles2.Path1;
            // Reset empties the reused path so that segments added by an earlier call do not join
            // this outline.
            bezierPath.Reset();
            // First subpath is the right bracket. It starts on the frame's right edge and runs
            // around an outer band from 0.80667 to 1.0 of the width and 0.17333 to 0.84 of the
            // height, with its inner edge at 0.94 of the width.
            bezierPath.MoveTo(frame.Left + frame.Width, frame.Top + frame.Height * 0.20667f);
            bezierPath.LineTo(frame.Left + frame.Width, frame.Top + frame.Height * 0.80667f);
            // Corner cubics span 0.03333 of the width and 0.03333 of the height, so on a
            // non-square frame the corners become elliptical rather than circular. With a 100 by
            // 150 frame, this corner ends at x = Left + 96.667 and y = Top + 126.
            bezierPath.CubicTo(frame.Left + frame.Width, frame.Top + frame.Height * 0.82508f, frame.Left + frame.Width * 0.98508f, frame.Top + frame.Height * 0.84f, frame.Left + frame.Width * 0.96667f, frame.Top + frame.Height * 0.84f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.80667f, frame.Top + frame.Height * 0.84f);
            // All control points sit on the vertical line x = 0.80667, so this cubic is just a
            // straight segment from 0.84 up to 0.77333 of the height.
            bezierPath.CubicTo(frame.Left + frame.Width * 0.80667f, frame.Top + frame.Height * 0.81948f, frame.Left + frame.Width * 0.80667f, frame.Top + frame.Height * 0.79709f, frame.Left + frame.Width * 0.80667f, frame.Top + frame.Height * 0.77333f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.90667f, frame.Top + frame.Height * 0.77333f);
            // Inner corners use the same 0.03333 span as the outer ones, so the bracket arms keep
            // an even thickness around the bend.
            bezierPath.CubicTo(frame.Left + frame.Width * 0.92508f, frame.Top + frame.Height * 0.77333f, frame.Left + frame.Width * 0.94f, frame.Top + frame.Height * 0.75841f, frame.Left + frame.Width * 0.94f, frame.Top + frame.Height * 0.74f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.94f, frame.Top + frame.Height * 0.27333f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.94f, frame.Top + frame.Height * 0.25492f, frame.Left + frame.Width * 0.92508f, frame.Top + frame.Height * 0.24f, frame.Left + frame.Width * 0.90667f, frame.Top + frame.Height * 0.24f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.80667f, frame.Top + frame.Height * 0.24f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.80667f, frame.Top + frame.Height * 0.2135f, frame.Left + frame.Width * 0.80667f, frame.Top + frame.Height * 0.19086f, frame.Left + frame.Width * 0.80667f, frame.Top + frame.Height * 0.17333f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.96667f, frame.Top + frame.Height * 0.17333f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.98508f, frame.Top + frame.Height * 0.17333f, frame.Left + frame.Width, frame.Top + frame.Height * 0.18826f, frame.Left + frame.Width, frame.Top + frame.Height * 0.20667f);
            // Close ends the right bracket, so the next MoveTo starts a separate subpath in the
            // same SKPath and both brackets are filled by one DrawPath call.
            bezierPath.Close();
            // Second subpath is the left bracket, the horizontal mirror of the first, traced from
            // the inner end of its top arm at 0.20667 of the width.
            bezierPath.MoveTo(frame.Left + frame.Width * 0.20667f, frame.Top + frame.Height * 0.24f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.10667f, frame.Top + frame.Height * 0.24f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.08826f, frame.Top + frame.Height * 0.24f, frame.Left + frame.Width * 0.07333f, frame.Top + frame.Height * 0.25492f, frame.Left + frame.Width * 0.07333f, frame.Top + frame.Height * 0.27333f);
            // The two cubics have every point on x = 0.07333, so together they form one straight
            // inner edge from 0.27333 to 0.74 of the height, split at 0.35403. The outer edge at
            // frame.Left below is split the same way.
            bezierPath.CubicTo(frame.Left + frame.Width * 0.07333f, frame.Top + frame.Height * 0.27333f, frame.Left + frame.Width * 0.07333f, frame.Top + frame.Height * 0.30599f, frame.Left + frame.Width * 0.07333f, frame.Top + frame.Height * 0.35403f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.07333f, frame.Top + frame.Height * 0.48758f, frame.Left + frame.Width * 0.07333f, frame.Top + frame.Height * 0.74f, frame.Left + frame.Width * 0.07333f, frame.Top + frame.Height * 0.74f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.07333f, frame.Top + frame.Height * 0.75841f, frame.Left + frame.Width * 0.08826f, frame.Top + frame.Height * 0.77333f, frame.Left + frame.Width * 0.10667f, frame.Top + frame.Height * 0.77333f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.20667f, frame.Top + frame.Height * 0.77333f);
            // The short step from 0.77333 to 0.77885 stays on x = 0.20667, so it only extends the
            // end of the lower arm straight down before the cubic continues to 0.84.
            bezierPath.LineTo(frame.Left + frame.Width * 0.20667f, frame.Top + frame.Height * 0.77885f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.20667f, frame.Top + frame.Height * 0.80056f, frame.Left + frame.Width * 0.20667f, frame.Top + frame.Height * 0.82107f, frame.Left + frame.Width * 0.20667f, frame.Top + frame.Height * 0.84f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.03333f, frame.Top + frame.Height * 0.84f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.01492f, frame.Top + frame.Height * 0.84f, frame.Left, frame.Top + frame.Height * 0.82508f, frame.Left, frame.Top + frame.Height * 0.80667f);
            bezierPath.CubicTo(frame.Left, frame.Top + frame.Height * 0.80667f, frame.Left, frame.Top + frame.Height * 0.71945f, frame.Left, frame.Top + frame.Height * 0.61153f);
            bezierPath.CubicTo(frame.Left, frame.Top + frame.Height * 0.43637f, frame.Left, frame.Top + frame.Height * 0.20667f, frame.Left, frame.Top + frame.Height * 0.20667f);
            bezierPath.CubicTo(frame.Left, frame.Top + frame.Height * 0.18826f, frame.Left + frame.Width * 0.01492f, frame.Top + frame.Height * 0.17333f, frame.Left + frame.Width * 0.03333f, frame.Top + frame.Height * 0.17333f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.20667f, frame.Top + frame.Height * 0.17333f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.20667f, frame.Top + frame.Height * 0.19086f, frame.Left + frame.Width * 0.20667f, frame.Top + frame.Height * 0.2135f, frame.Left + frame.Width * 0.20667f, frame.Top + frame.Height * 0.24f);
            bezierPath.Close();
            // The paint is set up only after the whole path is built. Antialiasing smooths the
            // curved corners, and Fill style fills the enclosed area instead of stroking its
            // outline.
            nikon_MovieAfAreaPaint.Reset();
            nikon_MovieAfAreaPaint.IsAntialias = true;
            nikon_MovieAfAreaPaint.Style = SKPaintStyle.Fill;
            nikon_MovieAfAreaPaint.Color = nikon_MovieAfAreaColor;
            // Both bracket subpaths are drawn here in one call with the color computed at the top.
            canvas.DrawPath(bezierPath, nikon_MovieAfAreaPaint);
            //// Group
            //// Bezier drawing
            var bezier2Path = TabStyles2.Path2;
            // Second shape is a small bracket opening to the left. Its outer box runs from 0.57333
            // to 0.73333 of the width and 0.34 to 0.67333 of the height. A notch between 0.44256
            // and 0.57077 of the height is cut in from its left side as far as 0.64 of the width.
            bezier2Path.Reset();
            bezier2Path.MoveTo(frame.Left + frame.Width * 0.57334f, frame.Top + frame.Height * 0.34f);
            // All four points of this cubic lie on y = 0.34, so it draws a straight top edge.
            bezier2Path.CubicTo(frame.Left + frame.Width * 0.57333f, frame.Top + frame.Height * 0.34f, frame.Left + frame.Width * 0.73333f, frame.Top + frame.Height * 0.34f, frame.Left + frame.Width * 0.73333f, frame.Top + frame.Height * 0.34f);
            bezier2Path.LineTo(frame.Left + frame.Width * 0.73333f, frame.Top + frame.Height * 0.67333f);
            bezier2Path.LineTo(frame.Left + frame.Width * 0.57333f, frame.Top + frame.Height * 0.67333f);
            bezier2Path.CubicTo(frame.Left + frame.Width * 0.57333f, frame.Top + frame.Height * 0.64321f, frame.Left + frame.Width * 0.57333f, frame.Top + frame.Height * 0.60767f, frame.Left + frame.Width * 0.57333f, frame.Top + frame.Height * 0.57077f);
            bezier2Path.LineTo(frame.Left + frame.Width * 0.64f, frame.Top + frame.Height * 0.57077f);
            bezier2Path.LineTo(frame.Left + frame.Width * 0.64f, frame.Top + frame.Height * 0.44256f);
            bezier2Path.LineTo(frame.Left + frame.Width * 0.57333f, frame.Top + frame.Height * 0.44256f);
            bezier2Path.CubicTo(frame.Left + frame.Width * 0.57333f, frame.Top + frame.Height * 0.40124f, frame.Left + frame.Width * 0.57333f, frame.Top + frame.Height * 0.36474f, frame.Left + frame.Width * 0.57333f, frame.Top + frame.Height * 0.34f);
            bezier2Path.LineTo(frame.Left + frame.Width * 0.57334f, frame.Top + frame.Height * 0.34f);
            bezier2Path.Close();
            // The same color and style are applied again after Reset, so this shape matches the
            // brackets even though it uses a separate path and draw call.
            nikon_MovieAfAreaPaint.Reset();
            nikon_MovieAfAreaPaint.IsAntialias = true;
            nikon_MovieAfAreaPaint.Style = SKPaintStyle.Fill;
            nikon_MovieAfAreaPaint.Color = nikon_MovieAfAreaColor;
            canvas.DrawPath(bezier2Path, nikon_MovieAfAreaPaint);
            //// Group
            //// Bezier 2
            var bezier3Path = TabStyles2.Path3;
            // Third shape has the same layout as the second but opens to the right. Its outer box
            // runs from 0.28 to 0.44 of the width with the same heights, and its notch reaches
            // left to 0.37333.
            bezier3Path.Reset();
            bezier3Path.MoveTo(frame.Left + frame.Width * 0.43999f, frame.Top + frame.Height * 0.34f);
            bezier3Path.CubicTo(frame.Left + frame.Width * 0.44f, frame.Top + frame.Height * 0.34f, frame.Left + frame.Width * 0.28f, frame.Top + frame.Height * 0.34f, frame.Left + frame.Width * 0.28f, frame.Top + frame.Height * 0.34f);
            bezier3Path.LineTo(frame.Left + frame.Width * 0.28f, frame.Top + frame.Height * 0.67333f);
            bezier3Path.LineTo(frame.Left + frame.Width * 0.44f, frame.Top + frame.Height * 0.67333f);
            bezier3Path.CubicTo(frame.Left + frame.Width * 0.44f, frame.Top + frame.Height * 0.64321f, frame.Left + frame.Width * 0.44f, frame.Top + frame.Height * 0.60767f, frame.Left + frame.Width * 0.44f, frame.Top + frame.Height * 0.57077f);
            bezier3Path.LineTo(frame.Left + frame.Width * 0.37333f, frame.Top + frame.Height * 0.57077f);
            bezier3Path.LineTo(frame.Left + frame.Width * 0.37333f, frame.Top + frame.Height * 0.44256f);
            bezier3Path.LineTo(frame.Left + frame.Width * 0.44f, frame.Top + frame.Height * 0.44256f);
            bezier3Path.CubicTo(frame.Left + frame.Width * 0.44f, frame.Top + frame.Height * 0.40124f, frame.Left + frame.Width * 0.44f, frame.Top + frame.Height * 0.36474f, frame.Left + frame.Width * 0.44f, frame.Top + frame.Height * 0.34f);
            bezier3Path.LineTo(frame.Left + frame.Width * 0.43999f, frame.Top + frame.Height * 0.34f);
            bezier3Path.Close();
            nikon_MovieAfAreaPaint.Reset();
            nikon_MovieAfAreaPaint.IsAntialias = true;
            nikon_MovieAfAreaPaint.Style = SKPaintStyle.Fill;
            nikon_MovieAfAreaPaint.Color = nikon_MovieAfAreaColor;
            // Nothing is saved or restored on the canvas, so the caller's transform and clip apply
            // to every shape drawn here.
            canvas.DrawPath(bezier3Path, nikon_MovieAfAreaPaint);
            //// Group end
            //// Nikon_MovieAfArea end
        }

        /// <summary>
        /// Draws the same outer bracket pair as the Single method and then fills one solid
        /// rectangle between them. It uses the paint and paths held by MenuStyles2 instead of those
        /// held by TabStyles2.
        /// </summary>
        public static void drawNikon_MovieAfArea_Auto(SkiaSharp.SKCanvas canvas, SkiaSharp.SKRect frame, float r, float g, float b)
        {
            // Paint held by MenuStyles2 is reused and reset before each draw below, so its earlier
            // settings never carry into this icon.
            var nikon_MovieAfAreaAPaint = MenuStyles2.Paint1;
            // Same color rule as the Single method: components from 0 to 1 are scaled and
            // truncated to bytes, and alpha is fixed at 255.
            var nikon_MovieAfAreaAColor = Helpers.ColorFromArgb(255, (byte)(r * 255), (byte)(g * 255), (byte)(b * 255));
            //// Nikon_MovieAfAreaA
            //// Group
            //// Bezier drawing
            var bezier3Path = MenuStyles2.Path1;
            // The outline built below matches the Single method's bracket path point for point, so
            // both icons share an identical outer frame.
            bezier3Path.Reset();
            bezier3Path.MoveTo(frame.Left + frame.Width, frame.Top + frame.Height * 0.20667f);
            bezier3Path.LineTo(frame.Left + frame.Width, frame.Top + frame.Height * 0.80667f);
            bezier3Path.CubicTo(frame.Left + frame.Width, frame.Top + frame.Height * 0.82508f, frame.Left + frame.Width * 0.98508f, frame.Top + frame.Height * 0.84f, frame.Left + frame.Width * 0.96667f, frame.Top + frame.Height * 0.84f);
            bezier3Path.LineTo(frame.Left + frame.Width * 0.80667f, frame.Top + frame.Height * 0.84f);
            bezier3Path.CubicTo(frame.Left + frame.Width * 0.80667f, frame.Top + frame.Height * 0.81948f, frame.Left + frame.Width * 0.80667f, frame.Top + frame.Height * 0.79709f, frame.Left + frame.Width * 0.80667f, frame.Top + frame.Height * 0.77333f);
            bezier3Path.LineTo(frame.Left + frame.Width * 0.90667f, frame.Top + frame.Height * 0.77333f);
            bezier3Path.CubicTo(frame.Left + frame.Width * 0.92508f, frame.Top + frame.Height * 0.77333f, frame.Left + frame.Width * 0.94f, frame.Top + frame.Height * 0.75841f, frame.Left + frame.Width * 0.94f, frame.Top + frame.Height * 0.74f);
            bezier3Path.LineTo(frame.Left + frame.Width * 0.94f, frame.Top + frame.Height * 0.27333f);
            bezier3Path.CubicTo(frame.Left + frame.Width * 0.94f, frame.Top + frame.Height * 0.25492f, frame.Left + frame.Width * 0.92508f, frame.Top + frame.Height * 0.24f, frame.Left + frame.Width * 0.90667f, frame.Top + frame.Height * 0.24f);
            bezier3Path.LineTo(frame.Left + frame.Width * 0.80667f, frame.Top + frame.Height * 0.24f);
            bezier3Path.CubicTo(frame.Left + frame.Width * 0.80667f, frame.Top + frame.Height * 0.2135f, frame.Left + frame.Width * 0.80667f, frame.Top + frame.Height * 0.19086f, frame.Left + frame.Width * 0.80667f, frame.Top + frame.Height * 0.17333f);
            bezier3Path.LineTo(frame.Left + frame.Width * 0.96667f, frame.Top + frame.Height * 0.17333f);
            bezier3Path.CubicTo(frame.Left + frame.Width * 0.98508f, frame.Top + frame.Height * 0.17333f, frame.Left + frame.Width, frame.Top + frame.Height * 0.18826f, frame.Left + frame.Width, frame.Top + frame.Height * 0.20667f);
            bezier3Path.Close();
            bezier3Path.MoveTo(frame.Left + frame.Width * 0.20667f, frame.Top + frame.Height * 0.24f);
            bezier3Path.LineTo(frame.Left + frame.Width * 0.10667f, frame.Top + frame.Height * 0.24f);
            bezier3Path.CubicTo(frame.Left + frame.Width * 0.08826f, frame.Top + frame.Height * 0.24f, frame.Left + frame.Width * 0.07333f, frame.Top + frame.Height * 0.25492f, frame.Left + frame.Width * 0.07333f, frame.Top + frame.Height * 0.27333f);
            bezier3Path.CubicTo(frame.Left + frame.Width * 0.07333f, frame.Top + frame.Height * 0.27333f, frame.Left + frame.Width * 0.07333f, frame.Top + frame.Height * 0.30599f, frame.Left + frame.Width * 0.07333f, frame.Top + frame.Height * 0.35403f);
            bezier3Path.CubicTo(frame.Left + frame.Width * 0.07333f, frame.Top + frame.Height * 0.48758f, frame.Left + frame.Width * 0.07333f, frame.Top + frame.Height * 0.74f, frame.Left + frame.Width * 0.07333f, frame.Top + frame.Height * 0.74f);
            bezier3Path.CubicTo(frame.Left + frame.Width * 0.07333f, frame.Top + frame.Height * 0.75841f, frame.Left + frame.Width * 0.08826f, frame.Top + frame.Height * 0.77333f, frame.Left + frame.Width * 0.10667f, frame.Top + frame.Height * 0.77333f);
            bezier3Path.LineTo(frame.Left + frame.Width * 0.20667f, frame.Top + frame.Height * 0.77333f);
            bezier3Path.LineTo(frame.Left + frame.Width * 0.20667f, frame.Top + frame.Height * 0.77885f);
            bezier3Path.CubicTo(frame.Left + frame.Width * 0.20667f, frame.Top + frame.Height * 0.80056f, frame.Left + frame.Width * 0.20667f, frame.Top + frame.Height * 0.82107f, frame.Left + frame.Width * 0.20667f, frame.Top + frame.Height * 0.84f);
            bezier3Path.LineTo(frame.Left + frame.Width * 0.03333f, frame.Top + frame.Height * 0.84f);
            bezier3Path.CubicTo(frame.Left + frame.Width * 0.01492f, frame.Top + frame.Height * 0.84f, frame.Left, frame.Top + frame.Height * 0.82508f, frame.Left, frame.Top + frame.Height * 0.80667f);
            bezier3Path.CubicTo(frame.Left, frame.Top + frame.Height * 0.80667f, frame.Left, frame.Top + frame.Height * 0.71945f, frame.Left, frame.Top + frame.Height * 0.61153f);
            bezier3Path.CubicTo(frame.Left, frame.Top + frame.Height * 0.43637f, frame.Left, frame.Top + frame.Height * 0.20667f, frame.Left, frame.Top + frame.Height * 0.20667f);
            bezier3Path.CubicTo(frame.Left, frame.Top + frame.Height * 0.18826f, frame.Left + frame.Width * 0.01492f, frame.Top + frame.Height * 0.17333f, frame.Left + frame.Width * 0.03333f, frame.Top + frame.Height * 0.17333f);
            bezier3Path.LineTo(frame.Left + frame.Width * 0.20667f, frame.Top + frame.Height * 0.17333f);
            bezier3Path.CubicTo(frame.Left + frame.Width * 0.20667f, frame.Top + frame.Height * 0.19086f, frame.Left + frame.Width * 0.20667f, frame.Top + frame.Height * 0.2135f, frame.Left + frame.Width * 0.20667f, frame.Top + frame.Height * 0.24f);
            bezier3Path.Close();
            nikon_MovieAfAreaAPaint.Reset();
            nikon_MovieAfAreaAPaint.IsAntialias = true;
            nikon_MovieAfAreaAPaint.Style = SKPaintStyle.Fill;
            nikon_MovieAfAreaAPaint.Color = nikon_MovieAfAreaAColor;
            // Both brackets are filled in this one call. The rectangle that follows is a separate
            // path.
            canvas.DrawPath(bezier3Path, nikon_MovieAfAreaAPaint);
            //// bezier Drawing
            var bezierPath = new SKRect(
                frame.Left + (float)System.Math.Floor(frame.Width * 0.14f + 0.5f), frame.Top + (float)System.Math.Floor(frame.Height * 0.30667f + 0.5f),
                frame.Left + (float)System.Math.Floor(frame.Width * 0.87333f + 0.5f), frame.Top + (float)System.Math.Floor(frame.Height * 0.70667f + 0.5f)
            );
            // The SKRect named bezierPath just above rounds each edge offset with Floor(x + 0.5),
            // which rounds halves upward. For a 150 by 150 frame, 150 * 0.14 = 21 and 150 *
            // 0.87333 = 130.9995 give x offsets 21 and 131, and 150 * 0.30667 and 150 * 0.70667
            // give y offsets 46 and 106. The rounding is applied before frame.Left and frame.Top
            // are added, so a fractional frame origin keeps its fraction.
            var bezierPath2 = MenuStyles2.Path2;
            bezierPath2.Reset();
            // The rectangle is traced as four straight edges, starting from the top-left corner
            // and going clockwise, then closed. Vertically it lies within the gap between the
            // bracket arms, which end at 0.24 and 0.77333 of the height.
            bezierPath2.MoveTo(bezierPath.Left, bezierPath.Top);
            bezierPath2.LineTo(bezierPath.Right, bezierPath.Top);
            bezierPath2.LineTo(bezierPath.Right, bezierPath.Bottom);
            bezierPath2.LineTo(bezierPath.Left, bezierPath.Bottom);
            bezierPath2.Close();
            // Paint is reset and given the same antialiasing, fill style and color again, so the
            // rectangle matches the brackets exactly.
            nikon_MovieAfAreaAPaint.Reset();
            nikon_MovieAfAreaAPaint.IsAntialias = true;
            nikon_MovieAfAreaAPaint.Style = SKPaintStyle.Fill;
            nikon_MovieAfAreaAPaint.Color = nikon_MovieAfAreaAColor;
            // The rectangle is drawn after the brackets in the same color, so any overlap between
            // them does not show.
            canvas.DrawPath(bezierPath2, nikon_MovieAfAreaAPaint);
            //// Nikon_MovieAfAreaA end
        }
    }
}
