/*
 * Draws scalable vector icons and text labels onto a SkiaSharp canvas, and most methods take a
 * target frame plus an r, g, b color given as 0 to 1 floats. Each shape point is the frame's left
 * and top plus a fraction of its width and height, so a figure stretches to whatever rectangle is
 * passed in. The methods create no paths or paints of their own. They borrow static SKPath,
 * SKPaint and layout objects from nested style holders of the partial class, then reset, rebuild
 * and draw with them, so every call overwrites what those objects held. The text methods wrap
 * their clipping and translation in canvas.Save and canvas.Restore, which returns the caller's
 * canvas state unchanged.
 */
using System;

namespace SollaBex.Model.PaintCode {
    public partial class SybeRelPropertiesStyleKit {
        /// <summary>
        /// Fills four figures in one color: a rectangular ring near the top left, two L-shaped
        /// bars, and a closed straight-edged polygon in the lower right corner. Each figure is
        /// rebuilt in its own shared static path and filled with the same shared paint. Example:
        /// with a frame of 0, 0, 150, 150, the ring's outer edge runs from x 4 to 103, since
        /// 0.02667 * 150 is 4.0 and 0.68667 * 150 is 103.0.
        /// </summary>
        public static void drawDriveMode_ContinuousMedium(SkiaSharp.SKCanvas canvas, SkiaSharp.SKRect frame, float r, float g, float b) {

            // The shared static paint is reset again before each fill below, so no setting from an
            // earlier drawing carries into these fills.
            SkiaSharp.SKPaint paint = SybeRelPropertiesStyleKit.ToggleStyles.Paint1;
            // Scales each 0 to 1 channel to a byte and fixes alpha at 255. The cast truncates, so
            // r = 0.5 gives 127 rather than 128, and r = 1 gives 255.
            SkiaSharp.SKColor gmetersContinuousColor = Helpers.ColorFromArgb((255), (byte)((r * 255)), (byte)((g * 255)), (byte)((b * 255)));

            //// Frames
            SkiaSharp.SKRect group2 = new SkiaSharp.SKRect(frame.Left + 4, frame.Top + 4, frame.Left + 103, frame.Top + 75);

            //// RectangleBack Drawing
            SkiaSharp.SKPath rectanglePath = SybeRelPropertiesStyleKit.ToggleStyles.Path1;
            // Reset clears the contours the shared path kept from its last use. Without it, the
            // new contours would be appended to the old ones and filled together with them.
            rectanglePath.Reset();

            // The inner rectangle runs top right, top left, bottom left, bottom right, which is
            // the opposite direction to the outer contour added below. As the hole of the ring it
            // stays unfilled under either nonzero or even-odd fill.
            rectanglePath.MoveTo(frame.Left + frame.Width * 0.64542f, frame.Top + frame.Height * 0.06404f);
            rectanglePath.LineTo(frame.Left + frame.Width * 0.06792f, frame.Top + frame.Height * 0.06404f);
            rectanglePath.LineTo(frame.Left + frame.Width * 0.06792f, frame.Top + frame.Height * 0.46263f);
            rectanglePath.LineTo(frame.Left + frame.Width * 0.64542f, frame.Top + frame.Height * 0.46263f);
            rectanglePath.LineTo(frame.Left + frame.Width * 0.64542f, frame.Top + frame.Height * 0.06404f);
            rectanglePath.Close();

            // The outer contour spans x 0.02667 to 0.68667 and y 0.02667 to 0.5. The ring's border
            // is therefore 0.04125 of the width at left and right (0.06792 minus 0.02667) and
            // 0.03737 of the height at top and bottom (0.5 minus 0.46263).
            rectanglePath.MoveTo(frame.Left + frame.Width * 0.68667f, frame.Top + frame.Height * 0.02669f);
            // The control points lie on the segment's own line, so this cubic draws a straight
            // vertical edge. Starting at 0.02669 instead of 0.02667 leaves a gap far below a
            // pixel, which the last LineTo closes.
            rectanglePath.CubicTo(frame.Left + frame.Width * 0.68667f, frame.Top + frame.Height * 0.02667f, frame.Left + frame.Width * 0.68667f, frame.Top + frame.Height * 0.50000f, frame.Left + frame.Width * 0.68667f, frame.Top + frame.Height * 0.50000f);
            rectanglePath.LineTo(frame.Left + frame.Width * 0.02667f, frame.Top + frame.Height * 0.50000f);
            rectanglePath.LineTo(frame.Left + frame.Width * 0.02667f, frame.Top + frame.Height * 0.02667f);
            rectanglePath.LineTo(frame.Left + frame.Width * 0.68667f, frame.Top + frame.Height * 0.02667f);
            rectanglePath.LineTo(frame.Left + frame.Width * 0.68667f, frame.Top + frame.Height * 0.02669f);
            rectanglePath.Close();
            // Resetting before setting fields returns the shared paint to its defaults, so a
            // stroke, shader or other setting left by an earlier caller cannot change this fill.
            paint.Reset();
            paint.IsAntialias = true;
            paint.Style = SkiaSharp.SKPaintStyle.Fill;
            paint.Color = gmetersContinuousColor;
            canvas.DrawPath(rectanglePath, paint);

            //// RectangleFront Drawing
            SkiaSharp.SKRect group3 = new SkiaSharp.SKRect(frame.Left + 29, frame.Top + 25, frame.Left + 125, frame.Top + 96);

            // The second figure is an L: a vertical bar 0.04 of the width wide at x 0.79333 to
            // 0.83333, running from y 0.16667 to 0.64, and a horizontal bar along y 0.60667 to
            // 0.64 reaching left to x 0.19333.
            SkiaSharp.SKPath rectangle3Path = SybeRelPropertiesStyleKit.ToggleStyles.Path2;
            rectangle3Path.Reset();

            //// RectangleFront Drawing
            rectangle3Path.MoveTo(frame.Left + frame.Width * 0.83333f, frame.Top + frame.Height * 0.16668f);
            rectangle3Path.CubicTo(frame.Left + frame.Width * 0.83333f, frame.Top + frame.Height * 0.16667f, frame.Left + frame.Width * 0.83333f, frame.Top + frame.Height * 0.64000f, frame.Left + frame.Width * 0.83333f, frame.Top + frame.Height * 0.64000f);
            rectangle3Path.LineTo(frame.Left + frame.Width * 0.19333f, frame.Top + frame.Height * 0.64000f);
            rectangle3Path.CubicTo(frame.Left + frame.Width * 0.19333f, frame.Top + frame.Height * 0.64000f, frame.Left + frame.Width * 0.19333f, frame.Top + frame.Height * 0.62754f, frame.Left + frame.Width * 0.19333f, frame.Top + frame.Height * 0.60667f);
            rectangle3Path.LineTo(frame.Left + frame.Width * 0.79333f, frame.Top + frame.Height * 0.60667f);
            // This short run from 0.60667 to 0.60263 and the next two cubics all stay on x 0.79333
            // with their control points on that line. Together they form one straight vertical
            // edge split into pieces, not a curve.
            rectangle3Path.CubicTo(frame.Left + frame.Width * 0.79333f, frame.Top + frame.Height * 0.60667f, frame.Left + frame.Width * 0.79333f, frame.Top + frame.Height * 0.60527f, frame.Left + frame.Width * 0.79333f, frame.Top + frame.Height * 0.60263f);
            rectangle3Path.CubicTo(frame.Left + frame.Width * 0.79333f, frame.Top + frame.Height * 0.60263f, frame.Left + frame.Width * 0.79333f, frame.Top + frame.Height * 0.20404f, frame.Left + frame.Width * 0.79333f, frame.Top + frame.Height * 0.20404f);
            rectangle3Path.CubicTo(frame.Left + frame.Width * 0.79333f, frame.Top + frame.Height * 0.19004f, frame.Left + frame.Width * 0.79333f, frame.Top + frame.Height * 0.17744f, frame.Left + frame.Width * 0.79333f, frame.Top + frame.Height * 0.16667f);
            rectangle3Path.LineTo(frame.Left + frame.Width * 0.83333f, frame.Top + frame.Height * 0.16667f);
            rectangle3Path.LineTo(frame.Left + frame.Width * 0.83333f, frame.Top + frame.Height * 0.16668f);
            rectangle3Path.Close();
            paint.Reset();
            paint.IsAntialias = true;
            paint.Style = SkiaSharp.SKPaintStyle.Fill;
            paint.Color = gmetersContinuousColor;
            canvas.DrawPath(rectangle3Path, paint);

            SkiaSharp.SKRect group4 = new SkiaSharp.SKRect(frame.Left + 50, frame.Top + 46, frame.Left + 146, frame.Top + 117);

            // The third figure is the second one shifted by exactly 0.14 of the width and 0.14 of
            // the height: 0.83333 becomes 0.97333, 0.16667 becomes 0.30667 and 0.64 becomes 0.78.
            // Editing one L without the other breaks the even step between them.
            SkiaSharp.SKPath path2Path = SybeRelPropertiesStyleKit.ToggleStyles.Path3;
            path2Path.Reset();

            path2Path.MoveTo(frame.Left + frame.Width * 0.97333f, frame.Top + frame.Height * 0.30668f);
            path2Path.CubicTo(frame.Left + frame.Width * 0.97333f, frame.Top + frame.Height * 0.30667f, frame.Left + frame.Width * 0.97333f, frame.Top + frame.Height * 0.78000f, frame.Left + frame.Width * 0.97333f, frame.Top + frame.Height * 0.78000f);
            path2Path.LineTo(frame.Left + frame.Width * 0.33333f, frame.Top + frame.Height * 0.78000f);
            path2Path.CubicTo(frame.Left + frame.Width * 0.33333f, frame.Top + frame.Height * 0.78000f, frame.Left + frame.Width * 0.33333f, frame.Top + frame.Height * 0.76754f, frame.Left + frame.Width * 0.33333f, frame.Top + frame.Height * 0.74667f);
            path2Path.LineTo(frame.Left + frame.Width * 0.93333f, frame.Top + frame.Height * 0.74667f);
            path2Path.CubicTo(frame.Left + frame.Width * 0.93333f, frame.Top + frame.Height * 0.74667f, frame.Left + frame.Width * 0.93333f, frame.Top + frame.Height * 0.74527f, frame.Left + frame.Width * 0.93333f, frame.Top + frame.Height * 0.74263f);
            path2Path.CubicTo(frame.Left + frame.Width * 0.93333f, frame.Top + frame.Height * 0.74263f, frame.Left + frame.Width * 0.93333f, frame.Top + frame.Height * 0.34404f, frame.Left + frame.Width * 0.93333f, frame.Top + frame.Height * 0.34404f);
            path2Path.CubicTo(frame.Left + frame.Width * 0.93333f, frame.Top + frame.Height * 0.33004f, frame.Left + frame.Width * 0.93333f, frame.Top + frame.Height * 0.31744f, frame.Left + frame.Width * 0.93333f, frame.Top + frame.Height * 0.30667f);
            path2Path.LineTo(frame.Left + frame.Width * 0.97333f, frame.Top + frame.Height * 0.30667f);
            path2Path.LineTo(frame.Left + frame.Width * 0.97333f, frame.Top + frame.Height * 0.30668f);
            path2Path.Close();
            paint.Reset();
            paint.IsAntialias = true;
            paint.Style = SkiaSharp.SKPaintStyle.Fill;
            paint.Color = gmetersContinuousColor;
            canvas.DrawPath(path2Path, paint);

            //// RectangleFront_2 Drawing
            SkiaSharp.SKRect group5 = new SkiaSharp.SKRect(frame.Left + 117, frame.Top + 120.51f, frame.Left + 146.2f, frame.Top + 147);

            // The fourth figure is one contour of thirteen straight edges inside x 0.78 to 0.97468
            // and y 0.80343 to 0.98. A notch is cut down from the top edge to y 0.92387 at x
            // 0.87748, and two inner cuts rise from the bottom edge to y 0.84101.
            SkiaSharp.SKPath rectangleFront2Path = SybeRelPropertiesStyleKit.ToggleStyles.Path4;
            rectangleFront2Path.Reset();

            //// RectangleFront_2 Drawing
            rectangleFront2Path.MoveTo(frame.Left + frame.Width * 0.78000f, frame.Top + frame.Height * 0.98000f);
            rectangleFront2Path.LineTo(frame.Left + frame.Width * 0.78000f, frame.Top + frame.Height * 0.80343f);
            rectangleFront2Path.LineTo(frame.Left + frame.Width * 0.84091f, frame.Top + frame.Height * 0.80343f);
            rectangleFront2Path.LineTo(frame.Left + frame.Width * 0.87748f, frame.Top + frame.Height * 0.92387f);
            rectangleFront2Path.LineTo(frame.Left + frame.Width * 0.91363f, frame.Top + frame.Height * 0.80343f);
            rectangleFront2Path.LineTo(frame.Left + frame.Width * 0.97468f, frame.Top + frame.Height * 0.80343f);
            rectangleFront2Path.LineTo(frame.Left + frame.Width * 0.97468f, frame.Top + frame.Height * 0.98000f);
            rectangleFront2Path.LineTo(frame.Left + frame.Width * 0.93687f, frame.Top + frame.Height * 0.98000f);
            rectangleFront2Path.LineTo(frame.Left + frame.Width * 0.93687f, frame.Top + frame.Height * 0.84101f);
            rectangleFront2Path.LineTo(frame.Left + frame.Width * 0.89686f, frame.Top + frame.Height * 0.98000f);
            rectangleFront2Path.LineTo(frame.Left + frame.Width * 0.85768f, frame.Top + frame.Height * 0.98000f);
            rectangleFront2Path.LineTo(frame.Left + frame.Width * 0.81781f, frame.Top + frame.Height * 0.84101f);
            rectangleFront2Path.LineTo(frame.Left + frame.Width * 0.81781f, frame.Top + frame.Height * 0.98000f);
            rectangleFront2Path.LineTo(frame.Left + frame.Width * 0.78000f, frame.Top + frame.Height * 0.98000f);
            rectangleFront2Path.Close();
            paint.Reset();
            paint.IsAntialias = true;
            paint.Style = SkiaSharp.SKPaintStyle.Fill;
            paint.Color = gmetersContinuousColor;
            canvas.DrawPath(rectangleFront2Path, paint);
        }

        /// <summary>
        /// Uses a 240 by 120 target at the origin with AspectFit. These are the same 240 and 120
        /// that the full overload divides by when it builds its scale.
        /// </summary>
        public static void drawCanvas1(SkiaSharp.SKCanvas canvas) {
            drawCanvas1(canvas, new SkiaSharp.SKRect(0, 0, 240, 120), ResizingBehavior.AspectFit);
        }

        /// <summary>
        /// Sets a transform that maps a 240 by 120 design space onto the frame chosen by
        /// Helpers.ResizingBehaviorApply. canvas.Save and canvas.Restore bracket the translation
        /// and scaling, so the caller's matrix is the same after the call as before it.
        /// </summary>
        public static void drawCanvas1(SkiaSharp.SKCanvas canvas, SkiaSharp.SKRect targetFrame, ResizingBehavior resizing) {

            canvas.Save();
                
            //// Resize to Target Frame
            SkiaSharp.SKRect resizedFrame = Helpers.ResizingBehaviorApply(resizing, SybeRelPropertiesStyleKit.CanvasBounds.Bounds, targetFrame);
            canvas.Translate(resizedFrame.Left, resizedFrame.Top);
            // Each scale factor is the resized size over the design size; a resized frame of 480
            // by 240 gives a factor of 2 on both axes.
            canvas.Scale(resizedFrame.Width / 240f, resizedFrame.Height / 120f);

            canvas.Restore();

        }

        /// <summary>
        /// Fills one path of three contours, then draws the fixed text 100, centred horizontally in
        /// a 46 by 37 box. The shape scales with the frame, but the text box uses fixed offsets of
        /// 97, 106, 143 and 143 from the frame's top left. The box therefore follows the frame's
        /// position but not its size.
        /// </summary>
        public static void drawCanvas2(SkiaSharp.SKCanvas canvas, Context context, SkiaSharp.SKRect frame, float r, float g, float b, float fontSize) {

            // Paint2 below is a separate shared object, so the typeface and text size set on it
            // never land on this fill paint.
            SkiaSharp.SKPaint paint = SybeRelPropertiesStyleKit.LayoutStyles.Paint1;
            SkiaSharp.SKColor gInitialiseIrisAndZoomColor = Helpers.ColorFromArgb((255), (byte)((r * 255)), (byte)((g * 255)), (byte)((b * 255)));

            //// Frames
            SkiaSharp.SKRect image = new SkiaSharp.SKRect(frame.Left + 2.07f, frame.Top + 2.07f, frame.Left + 97.41f, frame.Top + 105.7f);

            //// Initialise_Iris_and_Zoom_shape Drawing
            SkiaSharp.SKPath initialiseIrisAndZoomShapePath = SybeRelPropertiesStyleKit.LayoutStyles.Path1;
            // Reset drops the contours left from the previous call. The three contours added next
            // are all filled by the one DrawPath call.
            initialiseIrisAndZoomShapePath.Reset();

            // The first contour is a thick open ring centred at (0.34783, 0.40180), with an outer
            // radius of about a third of the width and an inner radius of 0.26543. It runs
            // clockwise from the top at x 0.42190 round to the upper left at (0.05229, 0.24563),
            // steps inward along y 0.24563, and returns along the inner arc, leaving a gap between
            // the upper left and the top.
            initialiseIrisAndZoomShapePath.MoveTo(frame.Left + frame.Width * 0.42190f, frame.Top + frame.Height * 0.07283f);
            initialiseIrisAndZoomShapePath.CubicTo(frame.Left + frame.Width * 0.57034f, frame.Top + frame.Height * 0.10691f, frame.Left + frame.Width * 0.68116f, frame.Top + frame.Height * 0.24126f, frame.Left + frame.Width * 0.68116f, frame.Top + frame.Height * 0.40180f);
            initialiseIrisAndZoomShapePath.CubicTo(frame.Left + frame.Width * 0.68116f, frame.Top + frame.Height * 0.58810f, frame.Left + frame.Width * 0.53192f, frame.Top + frame.Height * 0.73913f, frame.Left + frame.Width * 0.34783f, frame.Top + frame.Height * 0.73913f);
            initialiseIrisAndZoomShapePath.CubicTo(frame.Left + frame.Width * 0.16373f, frame.Top + frame.Height * 0.73913f, frame.Left + frame.Width * 0.01449f, frame.Top + frame.Height * 0.58810f, frame.Left + frame.Width * 0.01449f, frame.Top + frame.Height * 0.40180f);
            initialiseIrisAndZoomShapePath.CubicTo(frame.Left + frame.Width * 0.01449f, frame.Top + frame.Height * 0.34545f, frame.Left + frame.Width * 0.02815f, frame.Top + frame.Height * 0.29232f, frame.Left + frame.Width * 0.05229f, frame.Top + frame.Height * 0.24563f);
            initialiseIrisAndZoomShapePath.LineTo(frame.Left + frame.Width * 0.13184f, frame.Top + frame.Height * 0.24563f);
            initialiseIrisAndZoomShapePath.CubicTo(frame.Left + frame.Width * 0.10071f, frame.Top + frame.Height * 0.28963f, frame.Left + frame.Width * 0.08239f, frame.Top + frame.Height * 0.34355f, frame.Left + frame.Width * 0.08239f, frame.Top + frame.Height * 0.40180f);
            initialiseIrisAndZoomShapePath.CubicTo(frame.Left + frame.Width * 0.08239f, frame.Top + frame.Height * 0.55015f, frame.Left + frame.Width * 0.20123f, frame.Top + frame.Height * 0.67041f, frame.Left + frame.Width * 0.34783f, frame.Top + frame.Height * 0.67041f);
            initialiseIrisAndZoomShapePath.CubicTo(frame.Left + frame.Width * 0.49442f, frame.Top + frame.Height * 0.67041f, frame.Left + frame.Width * 0.61326f, frame.Top + frame.Height * 0.55015f, frame.Left + frame.Width * 0.61326f, frame.Top + frame.Height * 0.40180f);
            initialiseIrisAndZoomShapePath.CubicTo(frame.Left + frame.Width * 0.61326f, frame.Top + frame.Height * 0.27946f, frame.Left + frame.Width * 0.53245f, frame.Top + frame.Height * 0.17623f, frame.Left + frame.Width * 0.42190f, frame.Top + frame.Height * 0.14378f);
            initialiseIrisAndZoomShapePath.CubicTo(frame.Left + frame.Width * 0.42190f, frame.Top + frame.Height * 0.12062f, frame.Left + frame.Width * 0.42190f, frame.Top + frame.Height * 0.09600f, frame.Left + frame.Width * 0.42190f, frame.Top + frame.Height * 0.07283f);
            initialiseIrisAndZoomShapePath.Close();

            // The second contour is a four-sided slanted bar running from near (0.10, 0.09) to
            // near (0.24, 0.26) of the frame.
            initialiseIrisAndZoomShapePath.MoveTo(frame.Left + frame.Width * 0.14412f, frame.Top + frame.Height * 0.07696f);
            initialiseIrisAndZoomShapePath.LineTo(frame.Left + frame.Width * 0.25832f, frame.Top + frame.Height * 0.24250f);
            initialiseIrisAndZoomShapePath.LineTo(frame.Left + frame.Width * 0.21511f, frame.Top + frame.Height * 0.27374f);
            initialiseIrisAndZoomShapePath.LineTo(frame.Left + frame.Width * 0.09783f, frame.Top + frame.Height * 0.11132f);
            initialiseIrisAndZoomShapePath.LineTo(frame.Left + frame.Width * 0.14412f, frame.Top + frame.Height * 0.07696f);
            initialiseIrisAndZoomShapePath.Close();

            // The third contour is a circle of four cubic arcs centred at (0.29536, 0.07384), with
            // a radius of 0.05864 of the width and about 0.059 of the height.
            initialiseIrisAndZoomShapePath.MoveTo(frame.Left + frame.Width * 0.35400f, frame.Top + frame.Height * 0.07384f);
            initialiseIrisAndZoomShapePath.CubicTo(frame.Left + frame.Width * 0.35400f, frame.Top + frame.Height * 0.10661f, frame.Left + frame.Width * 0.32774f, frame.Top + frame.Height * 0.13318f, frame.Left + frame.Width * 0.29536f, frame.Top + frame.Height * 0.13318f);
            initialiseIrisAndZoomShapePath.CubicTo(frame.Left + frame.Width * 0.26297f, frame.Top + frame.Height * 0.13318f, frame.Left + frame.Width * 0.23671f, frame.Top + frame.Height * 0.10661f, frame.Left + frame.Width * 0.23671f, frame.Top + frame.Height * 0.07384f);
            initialiseIrisAndZoomShapePath.CubicTo(frame.Left + frame.Width * 0.23671f, frame.Top + frame.Height * 0.04106f, frame.Left + frame.Width * 0.26297f, frame.Top + frame.Height * 0.01449f, frame.Left + frame.Width * 0.29536f, frame.Top + frame.Height * 0.01449f);
            initialiseIrisAndZoomShapePath.CubicTo(frame.Left + frame.Width * 0.32774f, frame.Top + frame.Height * 0.01449f, frame.Left + frame.Width * 0.35400f, frame.Top + frame.Height * 0.04106f, frame.Left + frame.Width * 0.35400f, frame.Top + frame.Height * 0.07384f);
            initialiseIrisAndZoomShapePath.Close();
            paint.Reset();
            paint.IsAntialias = true;
            paint.Style = SkiaSharp.SKPaintStyle.Fill;
            paint.Color = gInitialiseIrisAndZoomColor;
            canvas.DrawPath(initialiseIrisAndZoomShapePath, paint);

            // Fixed offsets, not fractions, so the box is 46 wide and 37 tall whatever the frame
            // size. (int) of 46.0 passes 46 to the layout as its width.
            SkiaSharp.SKRect textRect = new SkiaSharp.SKRect(frame.Left + 97, frame.Top + 106, frame.Left + 143, frame.Top + 143);
            SkiaSharp.SKPaint sharedPaint = SybeRelPropertiesStyleKit.LayoutStyles.Paint2;
            sharedPaint.Reset();
            sharedPaint.IsAntialias = true;
            sharedPaint.Color = gInitialiseIrisAndZoomColor;
            // The typeface is looked up by name on every call. fontSize is applied unchanged, with
            // no fitting to the 37-unit box height.
            sharedPaint.Typeface = TypefaceManager.GetTypeface("Arial-BoldMT");
            sharedPaint.TextSize = fontSize;
            // Centre alignment applies within the 46-unit width passed here. Vertical placement is
            // not centred, because the translation below uses the box top directly.
            StaticLayout layout = SybeRelPropertiesStyleKit.LayoutStyles.Layout1.get((int)textRect.Width, SkiaSharp.SKTextAlign.Center, "100", sharedPaint);

            canvas.Save();
            // Clipping with antialiasing off gives a hard edge. The Save above and the Restore
            // below undo both this clip and the translation, so later drawing on the canvas is not
            // cut to the text box.
            canvas.ClipRect(textRect, SkiaSharp.SKClipOperation.Intersect, false);
            canvas.Translate(textRect.Left, textRect.Top);
            // The layout draws from the translated origin, so its own coordinates start at the
            // text box's top left corner.
            layout.draw(canvas);

            canvas.Restore();
        }

        /// <summary>
        /// Draws caller-supplied text in a bold typeface at the given size and color. The layout
        /// centres it horizontally and the translation below centres it vertically, and it is
        /// clipped to a box at the frame's top left whose width and height are rounded to whole
        /// units.
        /// </summary>
        public static void drawCustomString(SkiaSharp.SKCanvas canvas, Context context, SkiaSharp.SKRect frame, float r, float g, float b, float fontSize, string customText) {

            SkiaSharp.SKColor cRGBColor = Helpers.ColorFromArgb((255), (byte)((r * 255)), (byte)((g * 255)), (byte)((b * 255)));

            //// Frames
            SkiaSharp.SKRect textRect = 
                new SkiaSharp.SKRect(
                    frame.Left, 
                    frame.Top, 
                    frame.Left + (float)Math.Floor((frame.Width + 0.5f)), 
                    frame.Top + (float)Math.Floor((frame.Height + 0.5f)));

            // TextStyles.Paint1 is a different shared paint from the one the shape fills use, and
            // it is reset first so settings from an earlier text draw cannot leak in.
            SkiaSharp.SKPaint paint = SybeRelPropertiesStyleKit.TextStyles.Paint1;
            paint.Reset();
            paint.IsAntialias = true;
            paint.Color = cRGBColor;
            paint.Typeface = TypefaceManager.GetTypeface("Arial-BoldMT");
            paint.TextSize = fontSize;
            // textRect.Width is already a whole number, from Math.Floor(width + 0.5), which rounds
            // halves up: a frame width of 99.5 gives 100 and 99.4 gives 99. The (int) cast here
            // therefore loses nothing.
            StaticLayout layout = SybeRelPropertiesStyleKit.TextStyles.Layout1.get((int)textRect.Width, SkiaSharp.SKTextAlign.Center, customText, paint);

            canvas.Save();
            canvas.ClipRect(textRect, SkiaSharp.SKClipOperation.Intersect,false);
            // Half the spare height goes above the text. With a box 40 tall and a layout 20 tall
            // the offset is 10. If the layout is taller than the box, the offset is negative, so
            // the text starts above the box and the clip cuts it at both top and bottom.
            canvas.Translate(textRect.Left, textRect.Top + (textRect.Height - layout.getHeight()) / 2);
            layout.draw(canvas);

            canvas.Restore();
        }

        /// <summary>
        /// Fills five figures in one color: a wide rectangular ring, vertical brackets at left and
        /// right, and horizontal brackets at top and bottom. All four brackets open toward the
        /// centre, and each figure is built in its own shared path from ButtonStyles2.
        /// </summary>
        public static void drawSony_FocusArea_Wide(SkiaSharp.SKCanvas canvas, SkiaSharp.SKRect frame, float r, float g, float b) {

            SkiaSharp.SKPaint paint = SybeRelPropertiesStyleKit.ButtonStyles2.Paint1;
            SkiaSharp.SKColor gSony_FocusArea_WideColor = Helpers.ColorFromArgb((255), (byte)((r * 255)), (byte)((g * 255)), (byte)((b * 255)));

            //// Frames
            SkiaSharp.SKRect group6 = new SkiaSharp.SKRect(frame.Left + 2, frame.Top + 22, frame.Left + 148, frame.Top + 127);

            //// Sony_FocusArea_Wide__Real_time_Tracking_Path Drawing
            SkiaSharp.SKPath sonyFocusAreaWideRealTimeTrackingPathPath = SybeRelPropertiesStyleKit.ButtonStyles2.Path1;
            sonyFocusAreaWideRealTimeTrackingPathPath.Reset();

            // The inner rectangle is drawn first, and the outer one follows in the opposite
            // direction to leave a hole. The border is 0.06084 of the width at the sides and about
            // 0.0553 of the height at top and bottom.
            sonyFocusAreaWideRealTimeTrackingPathPath.MoveTo(frame.Left + frame.Width * 0.92583f, frame.Top + frame.Height * 0.20193f);
            sonyFocusAreaWideRealTimeTrackingPathPath.LineTo(frame.Left + frame.Width * 0.07417f, frame.Top + frame.Height * 0.20193f);
            sonyFocusAreaWideRealTimeTrackingPathPath.LineTo(frame.Left + frame.Width * 0.07417f, frame.Top + frame.Height * 0.79140f);
            sonyFocusAreaWideRealTimeTrackingPathPath.LineTo(frame.Left + frame.Width * 0.92583f, frame.Top + frame.Height * 0.79140f);
            sonyFocusAreaWideRealTimeTrackingPathPath.LineTo(frame.Left + frame.Width * 0.92583f, frame.Top + frame.Height * 0.20193f);
            sonyFocusAreaWideRealTimeTrackingPathPath.Close();

            sonyFocusAreaWideRealTimeTrackingPathPath.MoveTo(frame.Left + frame.Width * 0.98667f, frame.Top + frame.Height * 0.14670f);
            sonyFocusAreaWideRealTimeTrackingPathPath.CubicTo(frame.Left + frame.Width * 0.98667f, frame.Top + frame.Height * 0.14667f, frame.Left + frame.Width * 0.98667f, frame.Top + frame.Height * 0.84667f, frame.Left + frame.Width * 0.98667f, frame.Top + frame.Height * 0.84667f);
            sonyFocusAreaWideRealTimeTrackingPathPath.LineTo(frame.Left + frame.Width * 0.01333f, frame.Top + frame.Height * 0.84667f);
            sonyFocusAreaWideRealTimeTrackingPathPath.LineTo(frame.Left + frame.Width * 0.01333f, frame.Top + frame.Height * 0.14667f);
            sonyFocusAreaWideRealTimeTrackingPathPath.LineTo(frame.Left + frame.Width * 0.98667f, frame.Top + frame.Height * 0.14667f);
            sonyFocusAreaWideRealTimeTrackingPathPath.LineTo(frame.Left + frame.Width * 0.98667f, frame.Top + frame.Height * 0.14670f);
            sonyFocusAreaWideRealTimeTrackingPathPath.Close();
            paint.Reset();
            paint.IsAntialias = true;
            paint.Style = SkiaSharp.SKPaintStyle.Fill;
            paint.Color = gSony_FocusArea_WideColor;
            canvas.DrawPath(sonyFocusAreaWideRealTimeTrackingPathPath, paint);

            //// Sony_FocusArea_Wide__Right_corner_Drawing
            SkiaSharp.SKRect group7 = new SkiaSharp.SKRect(frame.Left + 106, frame.Top + 50, frame.Left + 131, frame.Top + 99);

            // The right bracket is a vertical bar from x 0.79926 to 0.87333, between y 0.33333 and
            // 0.66. Its arms, about 0.0622 of the height thick, reach left to x 0.70667 at the top
            // and bottom.
            SkiaSharp.SKPath sonyFocusAreaWideRightCornerPath = SybeRelPropertiesStyleKit.ButtonStyles2.Path2;
            sonyFocusAreaWideRightCornerPath.Reset();

            //// Sony_FocusArea_Wide__Right_corner_Drawing
            sonyFocusAreaWideRightCornerPath.MoveTo(frame.Left + frame.Width * 0.87333f, frame.Top + frame.Height * 0.33334f);
            sonyFocusAreaWideRightCornerPath.CubicTo(frame.Left + frame.Width * 0.87333f, frame.Top + frame.Height * 0.33333f, frame.Left + frame.Width * 0.87333f, frame.Top + frame.Height * 0.39556f, frame.Left + frame.Width * 0.87333f, frame.Top + frame.Height * 0.39556f);
            sonyFocusAreaWideRightCornerPath.CubicTo(frame.Left + frame.Width * 0.87333f, frame.Top + frame.Height * 0.47373f, frame.Left + frame.Width * 0.87333f, frame.Top + frame.Height * 0.59778f, frame.Left + frame.Width * 0.87333f, frame.Top + frame.Height * 0.59778f);
            sonyFocusAreaWideRightCornerPath.LineTo(frame.Left + frame.Width * 0.87333f, frame.Top + frame.Height * 0.66000f);
            sonyFocusAreaWideRightCornerPath.LineTo(frame.Left + frame.Width * 0.70667f, frame.Top + frame.Height * 0.66000f);
            sonyFocusAreaWideRightCornerPath.LineTo(frame.Left + frame.Width * 0.70667f, frame.Top + frame.Height * 0.59778f);
            sonyFocusAreaWideRightCornerPath.LineTo(frame.Left + frame.Width * 0.79926f, frame.Top + frame.Height * 0.59778f);
            sonyFocusAreaWideRightCornerPath.CubicTo(frame.Left + frame.Width * 0.79926f, frame.Top + frame.Height * 0.59778f, frame.Left + frame.Width * 0.79926f, frame.Top + frame.Height * 0.57920f, frame.Left + frame.Width * 0.79926f, frame.Top + frame.Height * 0.55188f);
            sonyFocusAreaWideRightCornerPath.CubicTo(frame.Left + frame.Width * 0.79926f, frame.Top + frame.Height * 0.50863f, frame.Left + frame.Width * 0.79926f, frame.Top + frame.Height * 0.44347f, frame.Left + frame.Width * 0.79926f, frame.Top + frame.Height * 0.39556f);
            sonyFocusAreaWideRightCornerPath.LineTo(frame.Left + frame.Width * 0.70667f, frame.Top + frame.Height * 0.39556f);
            sonyFocusAreaWideRightCornerPath.LineTo(frame.Left + frame.Width * 0.70667f, frame.Top + frame.Height * 0.33333f);
            sonyFocusAreaWideRightCornerPath.LineTo(frame.Left + frame.Width * 0.87333f, frame.Top + frame.Height * 0.33333f);
            sonyFocusAreaWideRightCornerPath.LineTo(frame.Left + frame.Width * 0.87333f, frame.Top + frame.Height * 0.33334f);
            sonyFocusAreaWideRightCornerPath.Close();
            paint.Reset();
            paint.IsAntialias = true;
            paint.Style = SkiaSharp.SKPaintStyle.Fill;
            paint.Color = gSony_FocusArea_WideColor;
            canvas.DrawPath(sonyFocusAreaWideRightCornerPath, paint);

            //// Sony_FocusArea_Wide__Left_Corner_Drawing
            SkiaSharp.SKRect group8 = new SkiaSharp.SKRect(frame.Left + 18, frame.Top + 50, frame.Left + 43, frame.Top + 99);

            // The left bracket has the same arm heights as the right one, with its bar from x 0.12
            // to 0.19407 and arms reaching right to 0.28667. The two are placed independently:
            // mirroring the right bracket's 0.87333 would give 0.12667, not 0.12, so edit each by
            // its own numbers.
            SkiaSharp.SKPath sonyFocusAreaWideLeftCornerPath = SybeRelPropertiesStyleKit.ButtonStyles2.Path3;
            sonyFocusAreaWideLeftCornerPath.Reset();

            //// Sony_FocusArea_Wide__Left_Corner_Drawing
            sonyFocusAreaWideLeftCornerPath.MoveTo(frame.Left + frame.Width * 0.12000f, frame.Top + frame.Height * 0.33334f);
            sonyFocusAreaWideLeftCornerPath.CubicTo(frame.Left + frame.Width * 0.12000f, frame.Top + frame.Height * 0.33333f, frame.Left + frame.Width * 0.12000f, frame.Top + frame.Height * 0.39556f, frame.Left + frame.Width * 0.12000f, frame.Top + frame.Height * 0.39556f);
            sonyFocusAreaWideLeftCornerPath.CubicTo(frame.Left + frame.Width * 0.12000f, frame.Top + frame.Height * 0.47373f, frame.Left + frame.Width * 0.12000f, frame.Top + frame.Height * 0.59778f, frame.Left + frame.Width * 0.12000f, frame.Top + frame.Height * 0.59778f);
            sonyFocusAreaWideLeftCornerPath.LineTo(frame.Left + frame.Width * 0.12000f, frame.Top + frame.Height * 0.66000f);
            sonyFocusAreaWideLeftCornerPath.LineTo(frame.Left + frame.Width * 0.28667f, frame.Top + frame.Height * 0.66000f);
            sonyFocusAreaWideLeftCornerPath.LineTo(frame.Left + frame.Width * 0.28667f, frame.Top + frame.Height * 0.59778f);
            sonyFocusAreaWideLeftCornerPath.LineTo(frame.Left + frame.Width * 0.19407f, frame.Top + frame.Height * 0.59778f);
            sonyFocusAreaWideLeftCornerPath.CubicTo(frame.Left + frame.Width * 0.19407f, frame.Top + frame.Height * 0.59778f, frame.Left + frame.Width * 0.19407f, frame.Top + frame.Height * 0.57920f, frame.Left + frame.Width * 0.19407f, frame.Top + frame.Height * 0.55188f);
            sonyFocusAreaWideLeftCornerPath.CubicTo(frame.Left + frame.Width * 0.19407f, frame.Top + frame.Height * 0.50863f, frame.Left + frame.Width * 0.19407f, frame.Top + frame.Height * 0.44347f, frame.Left + frame.Width * 0.19407f, frame.Top + frame.Height * 0.39556f);
            sonyFocusAreaWideLeftCornerPath.LineTo(frame.Left + frame.Width * 0.28667f, frame.Top + frame.Height * 0.39556f);
            sonyFocusAreaWideLeftCornerPath.LineTo(frame.Left + frame.Width * 0.28667f, frame.Top + frame.Height * 0.33333f);
            sonyFocusAreaWideLeftCornerPath.LineTo(frame.Left + frame.Width * 0.12000f, frame.Top + frame.Height * 0.33333f);
            sonyFocusAreaWideLeftCornerPath.LineTo(frame.Left + frame.Width * 0.12000f, frame.Top + frame.Height * 0.33334f);
            sonyFocusAreaWideLeftCornerPath.Close();
            paint.Reset();
            paint.IsAntialias = true;
            paint.Style = SkiaSharp.SKPaintStyle.Fill;
            paint.Color = gSony_FocusArea_WideColor;
            canvas.DrawPath(sonyFocusAreaWideLeftCornerPath, paint);

            //// Sony_FocusArea_Wide__Top_Drawing
            SkiaSharp.SKRect group9 = new SkiaSharp.SKRect(frame.Left + 51, frame.Top + 35, frame.Left + 100, frame.Top + 60);

            // The top bracket is a bar across x 0.34 to 0.66667 at y 0.23333 to 0.30741, with legs
            // about 0.0622 of the width wide dropping to y 0.4 at each end.
            SkiaSharp.SKPath sonyFocusAreaWideTopPath = SybeRelPropertiesStyleKit.ButtonStyles2.Path4;
            sonyFocusAreaWideTopPath.Reset();

            //// Sony_FocusArea_Wide__Top_Drawing
            sonyFocusAreaWideTopPath.MoveTo(frame.Left + frame.Width * 0.66667f, frame.Top + frame.Height * 0.23335f);
            sonyFocusAreaWideTopPath.CubicTo(frame.Left + frame.Width * 0.66667f, frame.Top + frame.Height * 0.23333f, frame.Left + frame.Width * 0.66667f, frame.Top + frame.Height * 0.30741f, frame.Left + frame.Width * 0.66667f, frame.Top + frame.Height * 0.30741f);
            sonyFocusAreaWideTopPath.CubicTo(frame.Left + frame.Width * 0.66667f, frame.Top + frame.Height * 0.35192f, frame.Left + frame.Width * 0.66667f, frame.Top + frame.Height * 0.40000f, frame.Left + frame.Width * 0.66667f, frame.Top + frame.Height * 0.40000f);
            sonyFocusAreaWideTopPath.LineTo(frame.Left + frame.Width * 0.60444f, frame.Top + frame.Height * 0.40000f);
            sonyFocusAreaWideTopPath.CubicTo(frame.Left + frame.Width * 0.60444f, frame.Top + frame.Height * 0.40000f, frame.Left + frame.Width * 0.60444f, frame.Top + frame.Height * 0.35192f, frame.Left + frame.Width * 0.60444f, frame.Top + frame.Height * 0.30741f);
            sonyFocusAreaWideTopPath.LineTo(frame.Left + frame.Width * 0.40222f, frame.Top + frame.Height * 0.30741f);
            sonyFocusAreaWideTopPath.CubicTo(frame.Left + frame.Width * 0.40222f, frame.Top + frame.Height * 0.35192f, frame.Left + frame.Width * 0.40222f, frame.Top + frame.Height * 0.40000f, frame.Left + frame.Width * 0.40222f, frame.Top + frame.Height * 0.40000f);
            sonyFocusAreaWideTopPath.LineTo(frame.Left + frame.Width * 0.34000f, frame.Top + frame.Height * 0.40000f);
            sonyFocusAreaWideTopPath.CubicTo(frame.Left + frame.Width * 0.34000f, frame.Top + frame.Height * 0.40000f, frame.Left + frame.Width * 0.34000f, frame.Top + frame.Height * 0.35192f, frame.Left + frame.Width * 0.34000f, frame.Top + frame.Height * 0.30741f);
            sonyFocusAreaWideTopPath.CubicTo(frame.Left + frame.Width * 0.34000f, frame.Top + frame.Height * 0.30741f, frame.Left + frame.Width * 0.34000f, frame.Top + frame.Height * 0.23333f, frame.Left + frame.Width * 0.34000f, frame.Top + frame.Height * 0.23333f);
            sonyFocusAreaWideTopPath.LineTo(frame.Left + frame.Width * 0.66667f, frame.Top + frame.Height * 0.23333f);
            sonyFocusAreaWideTopPath.LineTo(frame.Left + frame.Width * 0.66667f, frame.Top + frame.Height * 0.23335f);
            sonyFocusAreaWideTopPath.Close();
            paint.Reset();
            paint.IsAntialias = true;
            paint.Style = SkiaSharp.SKPaintStyle.Fill;
            paint.Color = gSony_FocusArea_WideColor;
            canvas.DrawPath(sonyFocusAreaWideTopPath, paint);

            //// Sony_FocusArea_Wide__Bottom_Drawing
            SkiaSharp.SKRect group10 = new SkiaSharp.SKRect(frame.Left + 51, frame.Top + 90, frame.Left + 100, frame.Top + 115);

            // The bottom bracket is the top one reflected about the frame's middle row: each y is
            // 1 minus its counterpart, so 0.23333 becomes 0.76667, 0.30741 becomes 0.69259 and 0.4
            // becomes 0.6. Every x stays the same.
            SkiaSharp.SKPath sonyFocusAreaWideBottomPath = SybeRelPropertiesStyleKit.ButtonStyles2.Path5;
            sonyFocusAreaWideBottomPath.Reset();

            //// Sony_FocusArea_Wide__Bottom_Drawing
            sonyFocusAreaWideBottomPath.MoveTo(frame.Left + frame.Width * 0.66667f, frame.Top + frame.Height * 0.76665f);
            sonyFocusAreaWideBottomPath.CubicTo(frame.Left + frame.Width * 0.66667f, frame.Top + frame.Height * 0.76667f, frame.Left + frame.Width * 0.66667f, frame.Top + frame.Height * 0.69259f, frame.Left + frame.Width * 0.66667f, frame.Top + frame.Height * 0.69259f);
            sonyFocusAreaWideBottomPath.CubicTo(frame.Left + frame.Width * 0.66667f, frame.Top + frame.Height * 0.64808f, frame.Left + frame.Width * 0.66667f, frame.Top + frame.Height * 0.60000f, frame.Left + frame.Width * 0.66667f, frame.Top + frame.Height * 0.60000f);
            sonyFocusAreaWideBottomPath.LineTo(frame.Left + frame.Width * 0.60444f, frame.Top + frame.Height * 0.60000f);
            sonyFocusAreaWideBottomPath.CubicTo(frame.Left + frame.Width * 0.60444f, frame.Top + frame.Height * 0.60000f, frame.Left + frame.Width * 0.60444f, frame.Top + frame.Height * 0.64808f, frame.Left + frame.Width * 0.60444f, frame.Top + frame.Height * 0.69259f);
            sonyFocusAreaWideBottomPath.LineTo(frame.Left + frame.Width * 0.40222f, frame.Top + frame.Height * 0.69259f);
            sonyFocusAreaWideBottomPath.CubicTo(frame.Left + frame.Width * 0.40222f, frame.Top + frame.Height * 0.64808f, frame.Left + frame.Width * 0.40222f, frame.Top + frame.Height * 0.60000f, frame.Left + frame.Width * 0.40222f, frame.Top + frame.Height * 0.60000f);
            sonyFocusAreaWideBottomPath.LineTo(frame.Left + frame.Width * 0.34000f, frame.Top + frame.Height * 0.60000f);
            sonyFocusAreaWideBottomPath.CubicTo(frame.Left + frame.Width * 0.34000f, frame.Top + frame.Height * 0.60000f, frame.Left + frame.Width * 0.34000f, frame.Top + frame.Height * 0.64808f, frame.Left + frame.Width * 0.34000f, frame.Top + frame.Height * 0.69259f);
            sonyFocusAreaWideBottomPath.CubicTo(frame.Left + frame.Width * 0.34000f, frame.Top + frame.Height * 0.69259f, frame.Left + frame.Width * 0.34000f, frame.Top + frame.Height * 0.76667f, frame.Left + frame.Width * 0.34000f, frame.Top + frame.Height * 0.76667f);
            sonyFocusAreaWideBottomPath.LineTo(frame.Left + frame.Width * 0.66667f, frame.Top + frame.Height * 0.76667f);
            sonyFocusAreaWideBottomPath.LineTo(frame.Left + frame.Width * 0.66667f, frame.Top + frame.Height * 0.76665f);
            sonyFocusAreaWideBottomPath.Close();
            paint.Reset();
            paint.IsAntialias = true;
            paint.Style = SkiaSharp.SKPaintStyle.Fill;
            paint.Color = gSony_FocusArea_WideColor;
            canvas.DrawPath(sonyFocusAreaWideBottomPath, paint);
        }
    }
}
