/*
 * Draws two square drive-mode icons with SkiaSharp onto a caller's canvas, each filled in one
 * color built from the r, g and b fractions. Every shape is a path whose points are fixed
 * fractions of frame's width and height, so the icon scales with the frame. The outer band and the
 * ring-with-bar glyph are each made of two subpaths traced in opposite directions, so the inner
 * one becomes a hole. drawDriveMode_QuietContinuous paints a small open arc at the lower right,
 * the band and the glyph; drawDriveMode_Quiet paints only the band and the same glyph shifted
 * right and down. Neither method creates an SKPath or SKPaint: each borrows objects from
 * ProgressStyles or QuietResources and resets them before use.
 */
using System;
using System.Drawing;
using SkiaSharp;

namespace SollaBex.Model.PaintCode {
    public partial class SybeRelPropertiesStyleKit {

        //// DriveMode_QuietContinuous drawing

        public static void drawDriveMode_QuietContinuous(SKCanvas canvas, SKRect frame, float r, float g, float b)
        {
            //// Color Declarations
            SKPaint fillColor = ProgressStyles.Paint1;
            // r, g and b are taken as fractions from 0 to 1. Each is scaled by 255 and the cast
            // truncates, so 0.5 gives 127.5 and then 127, and 1 gives 255. Alpha is passed as 255.
            // The same color is reused for all three shapes below.
            SKColor fillColor2 = Helpers.ColorFromArgb(255, (Byte)(r * 255), (Byte)(g * 255), (Byte)(b * 255));

            //// Rectangle Drawing
            SKRect rectanglePath = new SKRect(frame.Left + 108, frame.Top + 106, frame.Left + 133.92f, frame.Top + 135);

            //// Bezier 4 Drawing
            SKPath bezier4Path = ProgressStyles.Path1;
            // Reset empties the borrowed path because it comes from ProgressStyles rather than
            // being created here. Without it, the new contour would be appended to whatever
            // geometry the object already holds, and both would be filled.
            bezier4Path.Reset();
            // This contour is a thick arc centred near (0.8103, 0.80333) of the frame, with an
            // outer radius of about 0.09 and an inner radius of about 0.047 of the width. It is
            // left open on the right between heights 0.76395 and 0.84272. For a 150 by 150 frame
            // at the origin it starts at about (133.92, 114.6), which is the right edge of
            // rectanglePath.
            bezier4Path.MoveTo(frame.Left + frame.Width * 0.89279f, frame.Top + frame.Height * 0.76395f);
            bezier4Path.LineTo(frame.Left + frame.Width * 0.84223f, frame.Top + frame.Height * 0.76395f);
            // The curves from here to the next LineTo trace the inner edge from its upper tip,
            // around the left side, to its lower tip.
            bezier4Path.CubicTo(frame.Left + frame.Width * 0.83385f, frame.Top + frame.Height * 0.75506f, frame.Left + frame.Width * 0.82263f, frame.Top + frame.Height * 0.74963f, frame.Left + frame.Width * 0.8103f, frame.Top + frame.Height * 0.74963f);
            bezier4Path.CubicTo(frame.Left + frame.Width * 0.80768f, frame.Top + frame.Height * 0.74963f, frame.Left + frame.Width * 0.8051f, frame.Top + frame.Height * 0.74988f, frame.Left + frame.Width * 0.80259f, frame.Top + frame.Height * 0.75035f);
            bezier4Path.CubicTo(frame.Left + frame.Width * 0.78033f, frame.Top + frame.Height * 0.75455f, frame.Left + frame.Width * 0.76334f, frame.Top + frame.Height * 0.77668f, frame.Left + frame.Width * 0.76334f, frame.Top + frame.Height * 0.80333f);
            bezier4Path.CubicTo(frame.Left + frame.Width * 0.76334f, frame.Top + frame.Height * 0.83299f, frame.Left + frame.Width * 0.78437f, frame.Top + frame.Height * 0.85704f, frame.Left + frame.Width * 0.8103f, frame.Top + frame.Height * 0.85704f);
            bezier4Path.CubicTo(frame.Left + frame.Width * 0.82263f, frame.Top + frame.Height * 0.85704f, frame.Left + frame.Width * 0.83385f, frame.Top + frame.Height * 0.8516f, frame.Left + frame.Width * 0.84222f, frame.Top + frame.Height * 0.84272f);
            // This horizontal segment joins the inner edge's lower tip to the outer edge. The
            // outer edge then runs back around the left side to the starting point, so the arc is
            // one closed outline with no hole.
            bezier4Path.LineTo(frame.Left + frame.Width * 0.89279f, frame.Top + frame.Height * 0.84272f);
            bezier4Path.CubicTo(frame.Left + frame.Width * 0.87871f, frame.Top + frame.Height * 0.87647f, frame.Left + frame.Width * 0.84707f, frame.Top + frame.Height * 0.9f, frame.Left + frame.Width * 0.8103f, frame.Top + frame.Height * 0.9f);
            bezier4Path.CubicTo(frame.Left + frame.Width * 0.76043f, frame.Top + frame.Height * 0.9f, frame.Left + frame.Width * 0.72f, frame.Top + frame.Height * 0.85672f, frame.Left + frame.Width * 0.72f, frame.Top + frame.Height * 0.80333f);
            bezier4Path.CubicTo(frame.Left + frame.Width * 0.72f, frame.Top + frame.Height * 0.76379f, frame.Left + frame.Width * 0.74218f, frame.Top + frame.Height * 0.72979f, frame.Left + frame.Width * 0.77395f, frame.Top + frame.Height * 0.71482f);
            bezier4Path.CubicTo(frame.Left + frame.Width * 0.78196f, frame.Top + frame.Height * 0.71104f, frame.Left + frame.Width * 0.79058f, frame.Top + frame.Height * 0.70848f, frame.Left + frame.Width * 0.79961f, frame.Top + frame.Height * 0.70734f);
            bezier4Path.CubicTo(frame.Left + frame.Width * 0.80312f, frame.Top + frame.Height * 0.70689f, frame.Left + frame.Width * 0.80669f, frame.Top + frame.Height * 0.70667f, frame.Left + frame.Width * 0.8103f, frame.Top + frame.Height * 0.70667f);
            bezier4Path.CubicTo(frame.Left + frame.Width * 0.84707f, frame.Top + frame.Height * 0.70667f, frame.Left + frame.Width * 0.87871f, frame.Top + frame.Height * 0.73019f, frame.Left + frame.Width * 0.89279f, frame.Top + frame.Height * 0.76395f);
            bezier4Path.Close();
            // Reset returns the borrowed paint to SkiaSharp's defaults before the three settings
            // are applied. This keeps a stroke style, shader or other state left by an earlier
            // user of the paint out of this fill. The same reset-and-set sequence comes before
            // each DrawPath.
            fillColor.Reset();
            fillColor.IsAntialias = true;
            fillColor.Style = SKPaintStyle.Fill;
            fillColor.Color = fillColor2;
            canvas.DrawPath(bezier4Path, fillColor);


            //// Rectangle 2 Drawing
            SKRect rectangle2Path = new SKRect(frame.Left + 4, frame.Top + 4, frame.Left + 146, frame.Top + 146);

            //// Bezier Drawing
            SKPath bezierPath = ProgressStyles.Path2;
            bezierPath.Reset();
            // The first subpath is the inner square from 0.07333 to 0.92667 of the frame. It is
            // traced leftward along the top, down the left side, along the bottom and up the right
            // side.
            bezierPath.MoveTo(frame.Left + frame.Width * 0.92667f, frame.Top + frame.Height * 0.07333f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.07333f, frame.Top + frame.Height * 0.07333f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.07333f, frame.Top + frame.Height * 0.92667f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.92667f, frame.Top + frame.Height * 0.92667f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.92667f, frame.Top + frame.Height * 0.07333f);
            bezierPath.Close();
            // The second subpath is the outer square from 0.02667 to 0.97333, traced in the
            // opposite sense. With SkiaSharp's default winding fill the two contours cancel inside
            // the inner square, leaving only a band. For a 150-wide frame the band spans 4 to 11
            // and 139 to 146, so it is about 7 units thick, and its outer edge matches
            // rectangle2Path.
            bezierPath.MoveTo(frame.Left + frame.Width * 0.97333f, frame.Top + frame.Height * 0.02668f);
            // All control points of this cubic sit on x = 0.97333, so it draws a straight right
            // edge from 0.02668 down to 0.97333. The last LineTo returns to that start point
            // before Close.
            bezierPath.CubicTo(frame.Left + frame.Width * 0.97333f, frame.Top + frame.Height * 0.02667f, frame.Left + frame.Width * 0.97333f, frame.Top + frame.Height * 0.97333f, frame.Left + frame.Width * 0.97333f, frame.Top + frame.Height * 0.97333f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.02667f, frame.Top + frame.Height * 0.97333f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.02667f, frame.Top + frame.Height * 0.02667f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.97333f, frame.Top + frame.Height * 0.02667f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.97333f, frame.Top + frame.Height * 0.02668f);
            bezierPath.Close();
            fillColor.Reset();
            fillColor.IsAntialias = true;
            fillColor.Style = SKPaintStyle.Fill;
            fillColor.Color = fillColor2;
            canvas.DrawPath(bezierPath, fillColor);


            //// Rectangle 3 Drawing
            SKRect rectangle3Path = new SKRect(frame.Left + 18, frame.Top + 19, frame.Left + 108, frame.Top + 118);

            //// Bezier 2 Drawing
            SKPath bezier2Path = ProgressStyles.Path3;
            bezier2Path.Reset();
            // The first subpath is the inner outline of a ring centred at (0.42, 0.44667), with a
            // radius of about 0.207 of the width and 0.227 of the height, traced from the top
            // toward the left.
            bezier2Path.MoveTo(frame.Left + frame.Width * 0.42f, frame.Top + frame.Height * 0.22f);
            bezier2Path.CubicTo(frame.Left + frame.Width * 0.38909f, frame.Top + frame.Height * 0.22f, frame.Left + frame.Width * 0.35976f, frame.Top + frame.Height * 0.22744f, frame.Left + frame.Width * 0.33342f, frame.Top + frame.Height * 0.24079f);
            bezier2Path.CubicTo(frame.Left + frame.Width * 0.26253f, frame.Top + frame.Height * 0.27671f, frame.Left + frame.Width * 0.21333f, frame.Top + frame.Height * 0.35539f, frame.Left + frame.Width * 0.21333f, frame.Top + frame.Height * 0.44667f);
            bezier2Path.CubicTo(frame.Left + frame.Width * 0.21333f, frame.Top + frame.Height * 0.57185f, frame.Left + frame.Width * 0.30586f, frame.Top + frame.Height * 0.67333f, frame.Left + frame.Width * 0.42f, frame.Top + frame.Height * 0.67333f);
            bezier2Path.CubicTo(frame.Left + frame.Width * 0.44899f, frame.Top + frame.Height * 0.67333f, frame.Left + frame.Width * 0.47659f, frame.Top + frame.Height * 0.66679f, frame.Left + frame.Width * 0.50163f, frame.Top + frame.Height * 0.65497f);
            // Every point of this cubic lies on one diagonal, so it is a straight cut from the
            // ring's inner edge to a corner of the bar. The cubic after the next LineTo is
            // straight in the same way. The LineTo from (0.46, 0.61333) to (0.52667, 0.54667)
            // between them forms one end of a diagonal bar reaching toward the lower right.
            bezier2Path.CubicTo(frame.Left + frame.Width * 0.47762f, frame.Top + frame.Height * 0.63096f, frame.Left + frame.Width * 0.46f, frame.Top + frame.Height * 0.61333f, frame.Left + frame.Width * 0.46f, frame.Top + frame.Height * 0.61333f);
            bezier2Path.LineTo(frame.Left + frame.Width * 0.52667f, frame.Top + frame.Height * 0.54667f);
            bezier2Path.CubicTo(frame.Left + frame.Width * 0.52667f, frame.Top + frame.Height * 0.54667f, frame.Left + frame.Width * 0.548f, frame.Top + frame.Height * 0.568f, frame.Left + frame.Width * 0.57571f, frame.Top + frame.Height * 0.59571f);
            bezier2Path.CubicTo(frame.Left + frame.Width * 0.60744f, frame.Top + frame.Height * 0.55586f, frame.Left + frame.Width * 0.62667f, frame.Top + frame.Height * 0.50373f, frame.Left + frame.Width * 0.62667f, frame.Top + frame.Height * 0.44667f);
            bezier2Path.CubicTo(frame.Left + frame.Width * 0.62667f, frame.Top + frame.Height * 0.32148f, frame.Left + frame.Width * 0.53414f, frame.Top + frame.Height * 0.22f, frame.Left + frame.Width * 0.42f, frame.Top + frame.Height * 0.22f);
            bezier2Path.Close();
            // The second subpath is the outer outline, running from the right side downward. It
            // turns the opposite way to the inner outline, so the winding fill leaves the ring's
            // middle empty. Its radius is 0.3 of the width and 0.32 of the height. For a 150-wide
            // frame the glyph spans 18 to 108 across and 19 to 118 down, the same as
            // rectangle3Path.
            bezier2Path.MoveTo(frame.Left + frame.Width * 0.72f, frame.Top + frame.Height * 0.44667f);
            bezier2Path.CubicTo(frame.Left + frame.Width * 0.72f, frame.Top + frame.Height * 0.52957f, frame.Left + frame.Width * 0.69044f, frame.Top + frame.Height * 0.60511f, frame.Left + frame.Width * 0.64196f, frame.Top + frame.Height * 0.66196f);
            // The segment from (0.7, 0.72) to (0.63333, 0.78667) is the far end of the bar. The
            // cubics on either side of it run along the bar's long sides, back to the outer edge
            // of the ring.
            bezier2Path.CubicTo(frame.Left + frame.Width * 0.6739f, frame.Top + frame.Height * 0.6939f, frame.Left + frame.Width * 0.7f, frame.Top + frame.Height * 0.72f, frame.Left + frame.Width * 0.7f, frame.Top + frame.Height * 0.72f);
            bezier2Path.LineTo(frame.Left + frame.Width * 0.63333f, frame.Top + frame.Height * 0.78667f);
            bezier2Path.CubicTo(frame.Left + frame.Width * 0.63333f, frame.Top + frame.Height * 0.78667f, frame.Left + frame.Width * 0.60448f, frame.Top + frame.Height * 0.75782f, frame.Left + frame.Width * 0.57032f, frame.Top + frame.Height * 0.72366f);
            bezier2Path.CubicTo(frame.Left + frame.Width * 0.52612f, frame.Top + frame.Height * 0.75101f, frame.Left + frame.Width * 0.47478f, frame.Top + frame.Height * 0.76667f, frame.Left + frame.Width * 0.42f, frame.Top + frame.Height * 0.76667f);
            bezier2Path.CubicTo(frame.Left + frame.Width * 0.25431f, frame.Top + frame.Height * 0.76667f, frame.Left + frame.Width * 0.12f, frame.Top + frame.Height * 0.6234f, frame.Left + frame.Width * 0.12f, frame.Top + frame.Height * 0.44667f);
            bezier2Path.CubicTo(frame.Left + frame.Width * 0.12f, frame.Top + frame.Height * 0.32807f, frame.Left + frame.Width * 0.18048f, frame.Top + frame.Height * 0.22455f, frame.Left + frame.Width * 0.27034f, frame.Top + frame.Height * 0.16927f);
            bezier2Path.CubicTo(frame.Left + frame.Width * 0.27801f, frame.Top + frame.Height * 0.16455f, frame.Left + frame.Width * 0.28589f, frame.Top + frame.Height * 0.16018f, frame.Left + frame.Width * 0.29397f, frame.Top + frame.Height * 0.15619f);
            bezier2Path.CubicTo(frame.Left + frame.Width * 0.33229f, frame.Top + frame.Height * 0.13724f, frame.Left + frame.Width * 0.37498f, frame.Top + frame.Height * 0.12667f, frame.Left + frame.Width * 0.42f, frame.Top + frame.Height * 0.12667f);
            bezier2Path.CubicTo(frame.Left + frame.Width * 0.58569f, frame.Top + frame.Height * 0.12667f, frame.Left + frame.Width * 0.72f, frame.Top + frame.Height * 0.26994f, frame.Left + frame.Width * 0.72f, frame.Top + frame.Height * 0.44667f);
            bezier2Path.Close();
            fillColor.Reset();
            fillColor.IsAntialias = true;
            fillColor.Style = SKPaintStyle.Fill;
            fillColor.Color = fillColor2;
            canvas.DrawPath(bezier2Path, fillColor);

        }

        //// DriveMode_Quiet drawing

        public static void drawDriveMode_Quiet(SKCanvas canvas, SKRect frame, float r, float g, float b)
        {
            //// Color Declarations
            SKPaint fillColor2 = QuietResources.Paint1;
            // Here the names are swapped compared with drawDriveMode_QuietContinuous: fillColor is
            // the SKColor built from r, g and b, and fillColor2 is the paint borrowed from
            // QuietResources. The conversion is the same, so r = 1, g = 0.5 and b = 0 give 255,
            // 127 and 0.
            SKColor fillColor = Helpers.ColorFromArgb(255, (Byte)(r * 255), (Byte)(g * 255), (Byte)(b * 255));

            //// Rectangle 2 Drawing
            SKRect rectangle2Path = new SKRect(frame.Left + 4, frame.Top + 4, frame.Left + 146, frame.Top + 146);

            //// Bezier Drawing
            SKPath bezierPath = QuietResources.Path1;
            // The band is identical to the one in drawDriveMode_QuietContinuous: the same inner
            // and outer squares in opposite directions. Here it is drawn into
            // QuietResources.Path1, which is reset first to discard earlier geometry.
            bezierPath.Reset();
            bezierPath.MoveTo(frame.Left + frame.Width * 0.92667f, frame.Top + frame.Height * 0.07333f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.07333f, frame.Top + frame.Height * 0.07333f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.07333f, frame.Top + frame.Height * 0.92667f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.92667f, frame.Top + frame.Height * 0.92667f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.92667f, frame.Top + frame.Height * 0.07333f);
            bezierPath.Close();
            bezierPath.MoveTo(frame.Left + frame.Width * 0.97333f, frame.Top + frame.Height * 0.02668f);
            bezierPath.CubicTo(frame.Left + frame.Width * 0.97333f, frame.Top + frame.Height * 0.02667f, frame.Left + frame.Width * 0.97333f, frame.Top + frame.Height * 0.97333f, frame.Left + frame.Width * 0.97333f, frame.Top + frame.Height * 0.97333f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.02667f, frame.Top + frame.Height * 0.97333f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.02667f, frame.Top + frame.Height * 0.02667f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.97333f, frame.Top + frame.Height * 0.02667f);
            bezierPath.LineTo(frame.Left + frame.Width * 0.97333f, frame.Top + frame.Height * 0.02668f);
            bezierPath.Close();
            fillColor2.Reset();
            fillColor2.IsAntialias = true;
            fillColor2.Style = SKPaintStyle.Fill;
            fillColor2.Color = fillColor;
            canvas.DrawPath(bezierPath, fillColor2);


            //// Rectangle 3 Drawing
            SKRect rectangle3Path = new SKRect(frame.Left + 30, frame.Top + 25, frame.Left + 120, frame.Top + 124);

            //// Bezier 2 Drawing
            SKPath bezier2Path = QuietResources.Path2;
            bezier2Path.Reset();
            // This glyph is the same ring with a bar, moved 0.08 of the width to the right and
            // 0.04 of the height down. Its centre goes from (0.42, 0.44667) to (0.5, 0.48667), so
            // it sits centred horizontally. For a 150 by 150 frame that is 12 units right and 6
            // down, the same shift as rectangle3Path, whose corner moved from (18, 19) to (30,
            // 25).
            bezier2Path.MoveTo(frame.Left + frame.Width * 0.5f, frame.Top + frame.Height * 0.26f);
            bezier2Path.CubicTo(frame.Left + frame.Width * 0.46909f, frame.Top + frame.Height * 0.26f, frame.Left + frame.Width * 0.43976f, frame.Top + frame.Height * 0.26744f, frame.Left + frame.Width * 0.41342f, frame.Top + frame.Height * 0.28079f);
            bezier2Path.CubicTo(frame.Left + frame.Width * 0.34253f, frame.Top + frame.Height * 0.31671f, frame.Left + frame.Width * 0.29333f, frame.Top + frame.Height * 0.39539f, frame.Left + frame.Width * 0.29333f, frame.Top + frame.Height * 0.48667f);
            bezier2Path.CubicTo(frame.Left + frame.Width * 0.29333f, frame.Top + frame.Height * 0.61185f, frame.Left + frame.Width * 0.38586f, frame.Top + frame.Height * 0.71333f, frame.Left + frame.Width * 0.5f, frame.Top + frame.Height * 0.71333f);
            bezier2Path.CubicTo(frame.Left + frame.Width * 0.52899f, frame.Top + frame.Height * 0.71333f, frame.Left + frame.Width * 0.55659f, frame.Top + frame.Height * 0.70679f, frame.Left + frame.Width * 0.58163f, frame.Top + frame.Height * 0.69497f);
            bezier2Path.CubicTo(frame.Left + frame.Width * 0.55762f, frame.Top + frame.Height * 0.67096f, frame.Left + frame.Width * 0.54f, frame.Top + frame.Height * 0.65333f, frame.Left + frame.Width * 0.54f, frame.Top + frame.Height * 0.65333f);
            bezier2Path.LineTo(frame.Left + frame.Width * 0.60667f, frame.Top + frame.Height * 0.58667f);
            bezier2Path.CubicTo(frame.Left + frame.Width * 0.60667f, frame.Top + frame.Height * 0.58667f, frame.Left + frame.Width * 0.628f, frame.Top + frame.Height * 0.608f, frame.Left + frame.Width * 0.65571f, frame.Top + frame.Height * 0.63571f);
            bezier2Path.CubicTo(frame.Left + frame.Width * 0.68744f, frame.Top + frame.Height * 0.59586f, frame.Left + frame.Width * 0.70667f, frame.Top + frame.Height * 0.54373f, frame.Left + frame.Width * 0.70667f, frame.Top + frame.Height * 0.48667f);
            bezier2Path.CubicTo(frame.Left + frame.Width * 0.70667f, frame.Top + frame.Height * 0.36148f, frame.Left + frame.Width * 0.61414f, frame.Top + frame.Height * 0.26f, frame.Left + frame.Width * 0.5f, frame.Top + frame.Height * 0.26f);
            bezier2Path.Close();
            // This is the outer outline, turning the opposite way to the inner one so the middle
            // stays empty. The segment from (0.78, 0.76) to (0.71333, 0.82667) closes off the far
            // end of the diagonal bar.
            bezier2Path.MoveTo(frame.Left + frame.Width * 0.8f, frame.Top + frame.Height * 0.48667f);
            bezier2Path.CubicTo(frame.Left + frame.Width * 0.8f, frame.Top + frame.Height * 0.56957f, frame.Left + frame.Width * 0.77044f, frame.Top + frame.Height * 0.64511f, frame.Left + frame.Width * 0.72196f, frame.Top + frame.Height * 0.70196f);
            bezier2Path.CubicTo(frame.Left + frame.Width * 0.7539f, frame.Top + frame.Height * 0.7339f, frame.Left + frame.Width * 0.78f, frame.Top + frame.Height * 0.76f, frame.Left + frame.Width * 0.78f, frame.Top + frame.Height * 0.76f);
            bezier2Path.LineTo(frame.Left + frame.Width * 0.71333f, frame.Top + frame.Height * 0.82667f);
            bezier2Path.CubicTo(frame.Left + frame.Width * 0.71333f, frame.Top + frame.Height * 0.82667f, frame.Left + frame.Width * 0.68448f, frame.Top + frame.Height * 0.79782f, frame.Left + frame.Width * 0.65032f, frame.Top + frame.Height * 0.76366f);
            bezier2Path.CubicTo(frame.Left + frame.Width * 0.60612f, frame.Top + frame.Height * 0.79101f, frame.Left + frame.Width * 0.55478f, frame.Top + frame.Height * 0.80667f, frame.Left + frame.Width * 0.5f, frame.Top + frame.Height * 0.80667f);
            bezier2Path.CubicTo(frame.Left + frame.Width * 0.33431f, frame.Top + frame.Height * 0.80667f, frame.Left + frame.Width * 0.2f, frame.Top + frame.Height * 0.6634f, frame.Left + frame.Width * 0.2f, frame.Top + frame.Height * 0.48667f);
            bezier2Path.CubicTo(frame.Left + frame.Width * 0.2f, frame.Top + frame.Height * 0.36807f, frame.Left + frame.Width * 0.26048f, frame.Top + frame.Height * 0.26455f, frame.Left + frame.Width * 0.35034f, frame.Top + frame.Height * 0.20927f);
            bezier2Path.CubicTo(frame.Left + frame.Width * 0.35801f, frame.Top + frame.Height * 0.20455f, frame.Left + frame.Width * 0.36589f, frame.Top + frame.Height * 0.20018f, frame.Left + frame.Width * 0.37397f, frame.Top + frame.Height * 0.19619f);
            bezier2Path.CubicTo(frame.Left + frame.Width * 0.41229f, frame.Top + frame.Height * 0.17724f, frame.Left + frame.Width * 0.45498f, frame.Top + frame.Height * 0.16667f, frame.Left + frame.Width * 0.5f, frame.Top + frame.Height * 0.16667f);
            bezier2Path.CubicTo(frame.Left + frame.Width * 0.66569f, frame.Top + frame.Height * 0.16667f, frame.Left + frame.Width * 0.8f, frame.Top + frame.Height * 0.30994f, frame.Left + frame.Width * 0.8f, frame.Top + frame.Height * 0.48667f);
            bezier2Path.Close();
            fillColor2.Reset();
            fillColor2.IsAntialias = true;
            fillColor2.Style = SKPaintStyle.Fill;
            fillColor2.Color = fillColor;
            // After the call, QuietResources.Path2 and Paint1 still hold this glyph and fill. Any
            // drawing that borrows them next must reset them first, as this method does.
            canvas.DrawPath(bezier2Path, fillColor2);
        }
    }
}
