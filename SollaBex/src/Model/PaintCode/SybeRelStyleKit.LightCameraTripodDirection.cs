/*
 * Draws three icons onto a SkiaSharp canvas: a white camera outline with a lens, a tripod whose
 * colour and extra bottom bar depend on a highlight flag, and a disc carrying two opposed white
 * arrows. Each method scales hard-coded fractional coordinates by the given frame, so the icon
 * stretches to fit any rectangle, and some edges are rounded to whole units measured from the
 * frame origin. Instead of creating paints and paths, the methods take them from
 * LightCameraAssets, ShapeCache25 and DirectionSignAssets, reset each one, rebuild its geometry
 * and fill it at once. The three methods do not depend on each other and need no call order.
 */
using System;
using SkiaSharp;

namespace SollaBex.Model.PaintCode {
    public partial class SybeRelStyleKit {

        //// Drawing Methods

        public static void drawLightCamera(SKCanvas canvas, SKRect frame) {
            //// Camera
            {
                // The paint is taken from LightCameraAssets rather than created here, and it is
                // cleared with Reset further down before its settings are applied, so nothing left
                // on the object from an earlier use affects this fill.
                var cameraCirclePaint = LightCameraAssets.Paint24;
                // All four arguments are 255, so the result is white at full opacity whatever
                // order the helper reads them in; this one colour fills every part of the camera.
                var cameraCircleColor = Helpers.ColorFromArgb(255, 255, 255, 255);

                //// Oval Drawing
                var ovalRect = new SKRect(frame.Left + 0.67f, frame.Top + 6.67f, frame.Left + 39.33f, frame.Top + 33);

                //// Camera Drawing
                var cameraPath = LightCameraAssets.Path24A;
                // Reset empties any geometry the path object still holds, so the three closed
                // subpaths added below are the only contours drawn. Every point is frame.Left or
                // frame.Top plus a fraction of the frame size; for a 40 by 40 frame at the origin
                // the first point lands at (24.19, 21.28).
                cameraPath.Reset();
                // First subpath: the small inner circle, centred near (0.504, 0.532) of the frame
                // with a radius of about 0.1 of the width. It is traced right, bottom, left, top,
                // which is clockwise on screen because y grows downward.
                cameraPath.MoveTo(frame.Left + frame.Width * 0.60472f, frame.Top + frame.Height * 0.53196f);
                cameraPath.CubicTo(frame.Left + frame.Width * 0.60472f, frame.Top + frame.Height * 0.58739f, frame.Left + frame.Width * 0.55964f, frame.Top + frame.Height * 0.63232f, frame.Left + frame.Width * 0.50403f, frame.Top + frame.Height * 0.63232f);
                cameraPath.CubicTo(frame.Left + frame.Width * 0.44842f, frame.Top + frame.Height * 0.63232f, frame.Left + frame.Width * 0.40333f, frame.Top + frame.Height * 0.58739f, frame.Left + frame.Width * 0.40333f, frame.Top + frame.Height * 0.53196f);
                cameraPath.CubicTo(frame.Left + frame.Width * 0.40333f, frame.Top + frame.Height * 0.48362f, frame.Left + frame.Width * 0.43763f, frame.Top + frame.Height * 0.44326f, frame.Left + frame.Width * 0.48329f, frame.Top + frame.Height * 0.43374f);
                cameraPath.CubicTo(frame.Left + frame.Width * 0.48998f, frame.Top + frame.Height * 0.43234f, frame.Left + frame.Width * 0.49692f, frame.Top + frame.Height * 0.43161f, frame.Left + frame.Width * 0.50403f, frame.Top + frame.Height * 0.43161f);
                cameraPath.CubicTo(frame.Left + frame.Width * 0.55964f, frame.Top + frame.Height * 0.43161f, frame.Left + frame.Width * 0.60472f, frame.Top + frame.Height * 0.47654f, frame.Left + frame.Width * 0.60472f, frame.Top + frame.Height * 0.53196f);
                cameraPath.Close();
                // Second subpath: a larger circle centred at (0.5, 0.528) with a horizontal radius
                // of about 0.169 of the width (0.66917 minus 0.5). It is traced top, left, bottom,
                // right, which is counterclockwise on screen, the opposite of the other two
                // subpaths.
                cameraPath.MoveTo(frame.Left + frame.Width * 0.5f, frame.Top + frame.Height * 0.35935f);
                cameraPath.CubicTo(frame.Left + frame.Width * 0.483f, frame.Top + frame.Height * 0.35935f, frame.Left + frame.Width * 0.46659f, frame.Top + frame.Height * 0.36185f, frame.Left + frame.Width * 0.45111f, frame.Top + frame.Height * 0.3665f);
                cameraPath.CubicTo(frame.Left + frame.Width * 0.43975f, frame.Top + frame.Height * 0.36991f, frame.Left + frame.Width * 0.42889f, frame.Top + frame.Height * 0.37448f, frame.Left + frame.Width * 0.41867f, frame.Top + frame.Height * 0.38007f);
                cameraPath.CubicTo(frame.Left + frame.Width * 0.36632f, frame.Top + frame.Height * 0.40874f, frame.Left + frame.Width * 0.33083f, frame.Top + frame.Height * 0.46421f, frame.Left + frame.Width * 0.33083f, frame.Top + frame.Height * 0.52795f);
                cameraPath.CubicTo(frame.Left + frame.Width * 0.33083f, frame.Top + frame.Height * 0.62106f, frame.Left + frame.Width * 0.40657f, frame.Top + frame.Height * 0.69654f, frame.Left + frame.Width * 0.5f, frame.Top + frame.Height * 0.69654f);
                cameraPath.CubicTo(frame.Left + frame.Width * 0.59343f, frame.Top + frame.Height * 0.69654f, frame.Left + frame.Width * 0.66917f, frame.Top + frame.Height * 0.62106f, frame.Left + frame.Width * 0.66917f, frame.Top + frame.Height * 0.52795f);
                cameraPath.CubicTo(frame.Left + frame.Width * 0.66917f, frame.Top + frame.Height * 0.43483f, frame.Left + frame.Width * 0.59343f, frame.Top + frame.Height * 0.35935f, frame.Left + frame.Width * 0.5f, frame.Top + frame.Height * 0.35935f);
                cameraPath.Close();
                // Third subpath: the camera body. It starts at the top right of a raised section
                // spanning x 0.274 to 0.758 and y 0.167 to 0.247, then runs clockwise around the
                // main body, which spans y 0.247 to 0.825 and x 0.017 to 0.983.
                cameraPath.MoveTo(frame.Left + frame.Width * 0.74668f, frame.Top + frame.Height * 0.16762f);
                cameraPath.CubicTo(frame.Left + frame.Width * 0.75177f, frame.Top + frame.Height * 0.16938f, frame.Left + frame.Width * 0.75505f, frame.Top + frame.Height * 0.17265f, frame.Left + frame.Width * 0.75657f, frame.Top + frame.Height * 0.17681f);
                cameraPath.CubicTo(frame.Left + frame.Width * 0.75778f, frame.Top + frame.Height * 0.18061f, frame.Left + frame.Width * 0.75778f, frame.Top + frame.Height * 0.18414f, frame.Left + frame.Width * 0.75778f, frame.Top + frame.Height * 0.19121f);
                cameraPath.CubicTo(frame.Left + frame.Width * 0.75778f, frame.Top + frame.Height * 0.19121f, frame.Left + frame.Width * 0.75778f, frame.Top + frame.Height * 0.21713f, frame.Left + frame.Width * 0.75778f, frame.Top + frame.Height * 0.24695f);
                cameraPath.LineTo(frame.Left + frame.Width * 0.86019f, frame.Top + frame.Height * 0.24695f);
                cameraPath.CubicTo(frame.Left + frame.Width * 0.89565f, frame.Top + frame.Height * 0.24695f, frame.Left + frame.Width * 0.91338f, frame.Top + frame.Height * 0.24695f, frame.Left + frame.Width * 0.92937f, frame.Top + frame.Height * 0.25221f);
                cameraPath.LineTo(frame.Left + frame.Width * 0.93246f, frame.Top + frame.Height * 0.25297f);
                cameraPath.CubicTo(frame.Left + frame.Width * 0.9533f, frame.Top + frame.Height * 0.26052f, frame.Left + frame.Width * 0.96971f, frame.Top + frame.Height * 0.27688f, frame.Left + frame.Width * 0.9773f, frame.Top + frame.Height * 0.29765f);
                cameraPath.CubicTo(frame.Left + frame.Width * 0.98333f, frame.Top + frame.Height * 0.31667f, frame.Left + frame.Width * 0.98333f, frame.Top + frame.Height * 0.33434f, frame.Left + frame.Width * 0.98333f, frame.Top + frame.Height * 0.36968f);
                // Straight right side. The curves on either side of it are rounded corners, each
                // made of two cubic segments joined by a short line. The left side mirrors them:
                // 0.98333 here pairs with 0.01667 on the left, and the two add up to 1.
                cameraPath.LineTo(frame.Left + frame.Width * 0.98333f, frame.Top + frame.Height * 0.70227f);
                cameraPath.CubicTo(frame.Left + frame.Width * 0.98333f, frame.Top + frame.Height * 0.73761f, frame.Left + frame.Width * 0.98333f, frame.Top + frame.Height * 0.75528f, frame.Left + frame.Width * 0.97806f, frame.Top + frame.Height * 0.77121f);
                cameraPath.LineTo(frame.Left + frame.Width * 0.9773f, frame.Top + frame.Height * 0.7743f);
                cameraPath.CubicTo(frame.Left + frame.Width * 0.96971f, frame.Top + frame.Height * 0.79507f, frame.Left + frame.Width * 0.9533f, frame.Top + frame.Height * 0.81143f, frame.Left + frame.Width * 0.93246f, frame.Top + frame.Height * 0.81899f);
                cameraPath.CubicTo(frame.Left + frame.Width * 0.91338f, frame.Top + frame.Height * 0.825f, frame.Left + frame.Width * 0.89565f, frame.Top + frame.Height * 0.825f, frame.Left + frame.Width * 0.86019f, frame.Top + frame.Height * 0.825f);
                // Bottom edge, traced right to left at y 0.825. In a 40-unit-tall frame this is 33
                // units below the frame top.
                cameraPath.LineTo(frame.Left + frame.Width * 0.13981f, frame.Top + frame.Height * 0.825f);
                cameraPath.CubicTo(frame.Left + frame.Width * 0.10435f, frame.Top + frame.Height * 0.825f, frame.Left + frame.Width * 0.08662f, frame.Top + frame.Height * 0.825f, frame.Left + frame.Width * 0.07063f, frame.Top + frame.Height * 0.81974f);
                cameraPath.LineTo(frame.Left + frame.Width * 0.06754f, frame.Top + frame.Height * 0.81899f);
                cameraPath.CubicTo(frame.Left + frame.Width * 0.0467f, frame.Top + frame.Height * 0.81143f, frame.Left + frame.Width * 0.03029f, frame.Top + frame.Height * 0.79507f, frame.Left + frame.Width * 0.0227f, frame.Top + frame.Height * 0.7743f);
                cameraPath.CubicTo(frame.Left + frame.Width * 0.01667f, frame.Top + frame.Height * 0.75528f, frame.Left + frame.Width * 0.01667f, frame.Top + frame.Height * 0.73761f, frame.Left + frame.Width * 0.01667f, frame.Top + frame.Height * 0.70227f);
                cameraPath.LineTo(frame.Left + frame.Width * 0.01667f, frame.Top + frame.Height * 0.36968f);
                cameraPath.CubicTo(frame.Left + frame.Width * 0.01667f, frame.Top + frame.Height * 0.33434f, frame.Left + frame.Width * 0.01667f, frame.Top + frame.Height * 0.31667f, frame.Left + frame.Width * 0.02194f, frame.Top + frame.Height * 0.30074f);
                cameraPath.LineTo(frame.Left + frame.Width * 0.0227f, frame.Top + frame.Height * 0.29765f);
                cameraPath.CubicTo(frame.Left + frame.Width * 0.03029f, frame.Top + frame.Height * 0.27688f, frame.Left + frame.Width * 0.0467f, frame.Top + frame.Height * 0.26052f, frame.Left + frame.Width * 0.06754f, frame.Top + frame.Height * 0.25297f);
                cameraPath.CubicTo(frame.Left + frame.Width * 0.08662f, frame.Top + frame.Height * 0.24695f, frame.Left + frame.Width * 0.10435f, frame.Top + frame.Height * 0.24695f, frame.Left + frame.Width * 0.13981f, frame.Top + frame.Height * 0.24695f);
                // Back on the top edge, the outline climbs into the raised section at x 0.27444.
                // This pairs only roughly with 0.75778 on the other side, because the two sum to
                // about 1.032, so the raised part sits slightly right of centre.
                cameraPath.LineTo(frame.Left + frame.Width * 0.27444f, frame.Top + frame.Height * 0.24695f);
                cameraPath.CubicTo(frame.Left + frame.Width * 0.27444f, frame.Top + frame.Height * 0.21713f, frame.Left + frame.Width * 0.27444f, frame.Top + frame.Height * 0.19121f, frame.Left + frame.Width * 0.27444f, frame.Top + frame.Height * 0.19121f);
                cameraPath.CubicTo(frame.Left + frame.Width * 0.27444f, frame.Top + frame.Height * 0.18414f, frame.Left + frame.Width * 0.27444f, frame.Top + frame.Height * 0.18061f, frame.Left + frame.Width * 0.2755f, frame.Top + frame.Height * 0.17742f);
                cameraPath.CubicTo(frame.Left + frame.Width * 0.27717f, frame.Top + frame.Height * 0.17265f, frame.Left + frame.Width * 0.28045f, frame.Top + frame.Height * 0.16938f, frame.Left + frame.Width * 0.28462f, frame.Top + frame.Height * 0.16787f);
                cameraPath.CubicTo(frame.Left + frame.Width * 0.28844f, frame.Top + frame.Height * 0.16667f, frame.Left + frame.Width * 0.29198f, frame.Top + frame.Height * 0.16667f, frame.Left + frame.Width * 0.29907f, frame.Top + frame.Height * 0.16667f);
                cameraPath.LineTo(frame.Left + frame.Width * 0.73315f, frame.Top + frame.Height * 0.16667f);
                cameraPath.CubicTo(frame.Left + frame.Width * 0.74024f, frame.Top + frame.Height * 0.16667f, frame.Left + frame.Width * 0.74379f, frame.Top + frame.Height * 0.16667f, frame.Left + frame.Width * 0.74698f, frame.Top + frame.Height * 0.16772f);
                // The last point lies very close to, but not exactly on, the start point. Close
                // then adds the final straight segment back to this subpath's MoveTo point.
                cameraPath.LineTo(frame.Left + frame.Width * 0.74668f, frame.Top + frame.Height * 0.16762f);
                cameraPath.Close();

                // Settings are applied only after Reset, so any stroke, shader or other state from
                // a previous use of this paint object is discarded. The fill is antialiased so the
                // curves get smooth edges.
                cameraCirclePaint.Reset();
                cameraCirclePaint.IsAntialias = true;
                cameraCirclePaint.Style = SKPaintStyle.Fill;
                cameraCirclePaint.Color = cameraCircleColor;
                // A single DrawPath call fills all three subpaths together. Under nonzero winding,
                // the counterclockwise circle cancels the clockwise body and leaves a ring-shaped
                // gap, and the clockwise inner circle inside that gap is filled again. Drawing the
                // three subpaths separately would paint solid overlapping shapes instead.
                canvas.DrawPath(cameraPath, cameraCirclePaint);
            }
        }

        /// <summary>
        /// Draws the tripod in up to eight filled pieces: a button, a stalk, two legs, a curved
        /// base brace and two feet, plus a bottom bar only while buttonHighlighted is true. The
        /// flag also sets the colour of every other piece, not only the button.
        /// </summary>
        public static void drawTripod(SKCanvas canvas, SKRect frame, bool buttonHighlighted) {
            //// Tripod
            {
                //// Colors
                var tripodPaint = ShapeCache25.Paint25;
                // Two colours are set up here. The first is used for every piece when highlighted
                // and always for the bottom bar; the second, whose last three arguments are equal,
                // is used for every piece when not highlighted.
                var cameraButtonsColor= Helpers.ColorFromArgb(200, 0, 90, 220);
                var tripodColor = Helpers.ColorFromArgb(255, 200, 200, 200);

                //// Variable Declarations
                var tripodShutterButtonColor = buttonHighlighted ? cameraButtonsColor : tripodColor;

               

                //// Tripod Shutter Button Drawing
                var tripod_bsRect = new SKRect(
                    frame.Left + (float)Math.Floor((frame.Width * 0.39623f) + 0.5f)
                    , frame.Top + (float)Math.Floor((frame.Height * 0.0566f) + 0.5f)
                    , frame.Left + (float)Math.Floor((frame.Width * 0.61321f) + 0.5f)
                    , frame.Top + (float)Math.Floor((frame.Height * 0.17925f) + 0.5f)
                );
                // The rectangle above uses Math.Floor(x + 0.5), which rounds each offset from the
                // frame origin to the nearest whole unit, with halves going up. For a 100 by 100
                // frame, left 39.623 becomes 40, right 61.321 becomes 61, top 5.66 becomes 6 and
                // bottom 17.925 becomes 18, giving a 21 by 12 button. Only the offset is rounded,
                // so a fractional frame.Left or frame.Top carries through unchanged.
                var buttonPath = ShapeCache25.Path25A;
                buttonPath.Reset();
                // The corner radii of 1 are absolute units and do not scale with the frame, so the
                // corners look relatively sharper in larger frames.
                buttonPath.AddRoundRect(tripod_bsRect,1,1);
                // This one paint object serves every piece below. Each piece resets and
                // reconfigures it before drawing, so no piece depends on what the previous one
                // left behind.
                tripodPaint.Reset();
                tripodPaint.IsAntialias = true;
                tripodPaint.Style = SKPaintStyle.Fill;
                tripodPaint.Color = tripodShutterButtonColor;
                // The button is drawn first, so any later piece that overlaps it is painted on top
                // of it.
                canvas.DrawPath(buttonPath, tripodPaint);

                //// Tripod Stalk Drawing
                var tripod_ssRect = new SKRect(
                    frame.Left + (float)Math.Floor((frame.Width * 0.48113f) + 0.5f)
                    , frame.Top + (float)Math.Floor((frame.Height * 0.08491f) + 0.5f)
                    , frame.Left + (float)Math.Floor((frame.Width * 0.5283f) + 0.5f)
                    , frame.Top + (float)Math.Floor((frame.Height * 0.63208f) + 0.5f)
                );
                // The stalk is a plain rectangle traced as four lines. With the same 100 by 100
                // frame it spans x 48 to 53 and y 8 to 63, so it covers the lower part of the
                // button drawn just before it.
                var stalkPath = ShapeCache25.Path25B;
                stalkPath.Reset();
                stalkPath.MoveTo(tripod_ssRect.Left, tripod_ssRect.Top);
                stalkPath.LineTo(tripod_ssRect.Right, tripod_ssRect.Top);
                stalkPath.LineTo(tripod_ssRect.Right, tripod_ssRect.Bottom);
                stalkPath.LineTo(tripod_ssRect.Left, tripod_ssRect.Bottom);
                stalkPath.Close();
                tripodPaint.Reset();
                tripodPaint.IsAntialias = true;
                tripodPaint.Style = SKPaintStyle.Fill;
                tripodPaint.Color = tripodShutterButtonColor;
                canvas.DrawPath(stalkPath, tripodPaint);

                //// Tripod Left Foot Drawing
                var tripodLeftMiddleFootRect = new SKRect(frame.Left + 16.96f, frame.Top + 18.55f, frame.Left + 54.59f, frame.Top + 75.79f);
                // Left leg: a thin four-sided strip running from x 0.48 to 0.515 at y 0.175 down
                // to x 0.16 to 0.195 near y 0.7. The last LineTo returns to the start point before
                // Close. Unlike the button, these points are not rounded.
                var tripodleftMiddleFootPath = ShapeCache25.Path25C;
                tripodleftMiddleFootPath.Reset();
                tripodleftMiddleFootPath.MoveTo(frame.Left + frame.Width * 0.48f, frame.Top + frame.Height * 0.175f);
                tripodleftMiddleFootPath.LineTo(frame.Left + frame.Width * 0.16f, frame.Top + frame.Height * 0.695f);
                tripodleftMiddleFootPath.LineTo(frame.Left + frame.Width * 0.195f, frame.Top + frame.Height * 0.715f);
                tripodleftMiddleFootPath.LineTo(frame.Left + frame.Width * 0.515f, frame.Top + frame.Height * 0.175f);
                tripodleftMiddleFootPath.LineTo(frame.Left + frame.Width * 0.48f, frame.Top + frame.Height * 0.175f);
                tripodleftMiddleFootPath.Close();
                tripodPaint.Reset();
                tripodPaint.IsAntialias = true;
                tripodPaint.Style = SKPaintStyle.Fill;
                tripodPaint.Color = tripodShutterButtonColor;
                canvas.DrawPath(tripodleftMiddleFootPath, tripodPaint);

                //// Tripod Right Foot Drawing
                var tripodRightMiddleFootRect = new SKRect(frame.Left + 52.47f, frame.Top + 18.55f, frame.Left + 90.1f, frame.Top + 75.79f);
                // The right leg mirrors the left one about x = 0.505. Each x here adds up to 1.01
                // with its partner on the left; for example, 0.53 pairs with 0.48 and 0.85 pairs
                // with 0.16.
                var tripodRightMiddleFootPath = ShapeCache25.Path25D;
                tripodRightMiddleFootPath.Reset();
                tripodRightMiddleFootPath.MoveTo(frame.Left + frame.Width * 0.53f, frame.Top + frame.Height * 0.175f);
                tripodRightMiddleFootPath.LineTo(frame.Left + frame.Width * 0.85f, frame.Top + frame.Height * 0.695f);
                tripodRightMiddleFootPath.LineTo(frame.Left + frame.Width * 0.815f, frame.Top + frame.Height * 0.715f);
                tripodRightMiddleFootPath.LineTo(frame.Left + frame.Width * 0.495f, frame.Top + frame.Height * 0.175f);
                tripodRightMiddleFootPath.LineTo(frame.Left + frame.Width * 0.53f, frame.Top + frame.Height * 0.175f);
                tripodRightMiddleFootPath.Close();
                tripodPaint.Reset();
                tripodPaint.IsAntialias = true;
                tripodPaint.Style = SKPaintStyle.Fill;
                tripodPaint.Color = tripodShutterButtonColor;
                canvas.DrawPath(tripodRightMiddleFootPath, tripodPaint);

                //// Tripod Round End Support Drawing
                var middleFootBSRect = new SKRect(
                    frame.Left + (float)Math.Floor(((frame.Width - 66.78f) * 0.5f - 0.11f)) + 0.61f, 
                    frame.Top + (float)Math.Floor(((frame.Height - 13.78f) * 0.89655f - 0.18f)) + 0.68f, 
                    frame.Left + (float)Math.Floor(((frame.Width - 66.78f) * 0.5f - 0.11f)) + 0.61f + 66.78f,
                    frame.Top + (float)Math.Floor(((frame.Height - 13.78f) * 0.89655f - 0.18f)) + 0.68f + 13.78f
                );
                // Base brace: a crescent between y 0.78 and 0.91. The first two curves trace the
                // inner edge from x 0.225 down to (0.51, 0.875) and back up to 0.775. A short line
                // then steps out to 0.815, and the next two curves trace the outer edge through
                // (0.51, 0.91) to 0.185 before the last line returns to 0.225.
                var baseSupportPath = ShapeCache25.Path25E;
                baseSupportPath.Reset();
                baseSupportPath.MoveTo(frame.Left + frame.Width * 0.225f, frame.Top + frame.Height * 0.78f);
                baseSupportPath.CubicTo(frame.Left + frame.Width * 0.225f, frame.Top + frame.Height * 0.78f, frame.Left + frame.Width * 0.245f, frame.Top + frame.Height * 0.875f, frame.Left + frame.Width * 0.51f, frame.Top + frame.Height * 0.875f);
                baseSupportPath.CubicTo(frame.Left + frame.Width * 0.775f, frame.Top + frame.Height * 0.875f, frame.Left + frame.Width * 0.775f, frame.Top + frame.Height * 0.78f, frame.Left + frame.Width * 0.775f, frame.Top + frame.Height * 0.78f);
                baseSupportPath.LineTo(frame.Left + frame.Width * 0.815f, frame.Top + frame.Height * 0.78f);
                baseSupportPath.CubicTo(frame.Left + frame.Width * 0.815f, frame.Top + frame.Height * 0.78f, frame.Left + frame.Width * 0.8f, frame.Top + frame.Height * 0.91f, frame.Left + frame.Width * 0.51f, frame.Top + frame.Height * 0.91f);
                baseSupportPath.CubicTo(frame.Left + frame.Width * 0.22f, frame.Top + frame.Height * 0.91f, frame.Left + frame.Width * 0.185f, frame.Top + frame.Height * 0.78f, frame.Left + frame.Width * 0.185f, frame.Top + frame.Height * 0.78f);
                baseSupportPath.LineTo(frame.Left + frame.Width * 0.225f, frame.Top + frame.Height * 0.78f);
                baseSupportPath.Close();
                tripodPaint.Reset();
                tripodPaint.IsAntialias = true;
                tripodPaint.Style = SKPaintStyle.Fill;
                tripodPaint.Color = tripodShutterButtonColor;
                canvas.DrawPath(baseSupportPath, tripodPaint);

                //// Tripod Legs Left Foot Drawing
                var tripod_leftEllipseRect = new SKRect(
                    frame.Left + 16.36f
                    , frame.Top + 78.48f
                    , frame.Left + 29.8f
                    , frame.Top + 91.18f
                );
                // Left foot: a six-point polygon at the bottom of the left leg, spanning roughly x
                // 0.154 to 0.281 and y 0.740 to 0.860.
                var tripodleftFootPath = ShapeCache25.Path25F;
                tripodleftFootPath.Reset();
                tripodleftFootPath.MoveTo(frame.Left + frame.Width * 0.17431f, frame.Top + frame.Height * 0.74035f);
                tripodleftFootPath.LineTo(frame.Left + frame.Width * 0.15431f, frame.Top + frame.Height * 0.82035f);
                tripodleftFootPath.LineTo(frame.Left + frame.Width * 0.18168f, frame.Top + frame.Height * 0.86018f);
                tripodleftFootPath.LineTo(frame.Left + frame.Width * 0.20431f, frame.Top + frame.Height * 0.78535f);
                tripodleftFootPath.LineTo(frame.Left + frame.Width * 0.28117f, frame.Top + frame.Height * 0.79307f);
                tripodleftFootPath.LineTo(frame.Left + frame.Width * 0.25321f, frame.Top + frame.Height * 0.75162f);
                tripodleftFootPath.LineTo(frame.Left + frame.Width * 0.17431f, frame.Top + frame.Height * 0.74035f);
                tripodleftFootPath.Close();
                tripodPaint.Reset();
                tripodPaint.IsAntialias = true;
                tripodPaint.Style = SKPaintStyle.Fill;
                tripodPaint.Color = tripodShutterButtonColor;
                canvas.DrawPath(tripodleftFootPath, tripodPaint);

                //// Tripod Legs Right Foot Drawing
                var tripod_rightEllipseRect = new SKRect(
                    frame.Left + 76.2f
                    , frame.Top + 78.48f
                    , frame.Left + 89.64f
                    , frame.Top + 91.18f
                );
                
                // The right foot is the left foot mirrored exactly about the centre line. Every x
                // here is 1 minus its counterpart, such as 0.82569 for 0.17431, and the y values
                // are identical.
                var tripodRightFootPath = ShapeCache25.Path25G;
                tripodRightFootPath.Reset();
                tripodRightFootPath.MoveTo(frame.Left + frame.Width * 0.82569f, frame.Top + frame.Height * 0.74035f);
                tripodRightFootPath.LineTo(frame.Left + frame.Width * 0.84569f, frame.Top + frame.Height * 0.82035f);
                tripodRightFootPath.LineTo(frame.Left + frame.Width * 0.81832f, frame.Top + frame.Height * 0.86018f);
                tripodRightFootPath.LineTo(frame.Left + frame.Width * 0.79569f, frame.Top + frame.Height * 0.78535f);
                tripodRightFootPath.LineTo(frame.Left + frame.Width * 0.71883f, frame.Top + frame.Height * 0.79307f);
                tripodRightFootPath.LineTo(frame.Left + frame.Width * 0.74679f, frame.Top + frame.Height * 0.75162f);
                tripodRightFootPath.LineTo(frame.Left + frame.Width * 0.82569f, frame.Top + frame.Height * 0.74035f);
                tripodRightFootPath.Close();
                tripodPaint.Reset();
                tripodPaint.IsAntialias = true;
                tripodPaint.Style = SKPaintStyle.Fill;
                tripodPaint.Color = tripodShutterButtonColor;
                canvas.DrawPath(tripodRightFootPath, tripodPaint);

                //// Button 2 Drawing
                if (buttonHighlighted) {
                    // This bar is drawn only when highlighted, and always in the button colour.
                    // For a 100 by 100 frame the rounding gives x 6 to 95 and y 95 to 97, an 89 by
                    // 2 strip along the bottom.
                    var button2RoundedRectangleRect = new SKRect(
                        frame.Left + (float)Math.Floor((frame.Width * 0.0566f) + 0.5f)
                        , frame.Top + (float)Math.Floor((frame.Height * 0.95283f) + 0.5f)
                        , frame.Left + (float)Math.Floor((frame.Width * 0.95283f) + 0.5f)
                        , frame.Top + (float)Math.Floor((frame.Height * 0.9717f) + 0.5f)
                    );
                    // In this method Path25H is reset and rebuilt only inside this branch, so when
                    // the flag is false it is left untouched.
                    var tripodButton2Path = ShapeCache25.Path25H;
                    tripodButton2Path.Reset();
                    tripodButton2Path.MoveTo(button2RoundedRectangleRect.Left, button2RoundedRectangleRect.Top);
                    tripodButton2Path.LineTo(button2RoundedRectangleRect.Right, button2RoundedRectangleRect.Top);
                    tripodButton2Path.LineTo(button2RoundedRectangleRect.Right, button2RoundedRectangleRect.Bottom);
                    tripodButton2Path.LineTo(button2RoundedRectangleRect.Left, button2RoundedRectangleRect.Bottom);
                    tripodButton2Path.Close();
                    tripodPaint.Reset();
                    tripodPaint.IsAntialias = true;
                    tripodPaint.Style = SKPaintStyle.Fill;
                    tripodPaint.Color = cameraButtonsColor;
                    canvas.DrawPath(tripodButton2Path, tripodPaint);
                }
            }
        }

        /// <summary>
        /// Draws a disc with two white arrows across its middle, one pointing left and one pointing
        /// right, all scaled to the frame.
        /// </summary>
        public static void drawDirectionSign(SKCanvas canvas, SKRect frame) {
            //// Arrow up Drawing
            {
                // The paint and all three paths come from DirectionSignAssets. The single paint is
                // reset and reconfigured for the disc and again for each arrow.
                var arrowupPaint = DirectionSignAssets.Paint26;
                var arrowupColor = Helpers.ColorFromArgb(255, 255, 204, 0);

                //// Oval Drawing
                var ovalRect = new SKRect(
                    frame.Left + (float)Math.Floor((frame.Width * 0.1125f) + 0.5f)
                    , frame.Top + (float)Math.Floor((frame.Height * 0.10625f) + 0.5f)
                    , frame.Left + (float)Math.Floor((frame.Width * 0.89375f) + 0.5f)
                    , frame.Top + (float)Math.Floor((frame.Height * 0.8875f) + 0.5f)
                );
                // The oval bounds are rounded the same way as the tripod's. For a 160 by 160 frame
                // they come out as 18, 17, 143 and 142, a 125 by 125 box. AddOval inscribes an
                // ellipse in the box, so the shape is a circle only when the rounded width and
                // height match.
                var ovalPath = DirectionSignAssets.Path26A;
                ovalPath.Reset();
                ovalPath.AddOval(ovalRect);
                arrowupPaint.Reset();
                arrowupPaint.IsAntialias = true;
                arrowupPaint.Style = SKPaintStyle.Fill;
                arrowupPaint.Color = arrowupColor;
                canvas.DrawPath(ovalPath, arrowupPaint);

                //// Path 2 Drawing
                var rightRect = new SKRect(
                    frame.Left + (float)Math.Floor(
                           ((frame.Width - 62) * 0.28571f + 0.5f)
                    )
                    , frame.Top + (float)Math.Floor(
                          ((frame.Height - 45) * 0.49565f + 0.5f)
                    )
                    , frame.Left + (float)Math.Floor(
                          ((frame.Width - 62) * 0.28571f + 0.5f)
                    ) + 62
                    , frame.Top + (float)Math.Floor(
                          (
                               (frame.Height - 45) * 0.49565f + 0.5f
                          )
                    ) + 45
                );
                // The first arrow is built in rightPath. Its tip is at (0.175, 0.493), its head
                // edges run back to x 0.341 and 0.373, and its shaft lies between y 0.469 and
                // 0.525 and reaches x 0.5625. Unlike the disc, these coordinates are not rounded.
                var rightPath = DirectionSignAssets.Path26B;
                rightPath.Reset();
                rightPath.MoveTo(
                      frame.Left + frame.Width *
                      0.34107f,
                      frame.Top + frame.Height *
                      0.35625f
                );
                rightPath.LineTo(
                      frame.Left + frame.Width * 0.17500f,
                      frame.Top + frame.Height * 0.49286f
                );
                rightPath.LineTo(
                      frame.Left + frame.Width * 0.34107f,
                      frame.Top + frame.Height * 0.63750f
                );
                rightPath.LineTo(
                      frame.Left + frame.Width * 0.37270f,
                      frame.Top + frame.Height * 0.60536f
                );
                rightPath.LineTo(
                      frame.Left + frame.Width * 0.28571f,
                      frame.Top + frame.Height * 0.52500f
                );
                rightPath.LineTo(
                      frame.Left + frame.Width * 0.56250f,
                      frame.Top + frame.Height * 0.52500f
                );
                rightPath.LineTo(
                      frame.Left + frame.Width * 0.56250f,
                      frame.Top + frame.Height * 0.46875f
                );
                rightPath.LineTo(
                      frame.Left + frame.Width * 0.28571f,
                      frame.Top + frame.Height * 0.46875f
                );
                rightPath.LineTo(
                      frame.Left + frame.Width * 0.37270f,
                      frame.Top + frame.Height * 0.39643f
                );
                rightPath.LineTo(
                      frame.Left + frame.Width * 0.34107f,
                      frame.Top + frame.Height * 0.35625f
                );
                rightPath.Close();
                // Each arrow resets the paint and sets it to Helpers.ColorWhite, so the disc
                // colour set earlier does not carry over.
                arrowupPaint.Reset();
                arrowupPaint.IsAntialias = true;
                arrowupPaint.Style = SKPaintStyle.Fill;
                arrowupPaint.Color = Helpers.ColorWhite;
                canvas.DrawPath(rightPath, arrowupPaint);

                //// Path 3 Drawing
                var leftRect = new SKRect(
                    frame.Left + (float)Math.Floor(
                           ((frame.Width - 62) * 0.72449f + 0.5f)
                    )
                    , frame.Top + (float)Math.Floor(
                          (
                               (frame.Height - 45) * 0.49565f + 0.5f
                          )
                    )
                    , frame.Left + (float)Math.Floor(
                           ((frame.Width - 62) * 0.72449f + 0.5f)
                    ) + 62
                    , frame.Top + (float)Math.Floor(
                          (
                               (frame.Height - 45) * 0.49565f + 0.5f
                          )
                    ) + 45
                );
                // The second arrow mirrors the first about x = 0.503125: each x here plus its
                // counterpart above gives 1.00625, such as 0.66518 with 0.34107 and 0.83125 with
                // 0.175, and the y values match. Its shaft starts at x 0.44375 and overlaps the
                // first arrow's shaft up to 0.5625, so the two shafts fill one continuous bar.
                var leftPath = DirectionSignAssets.Path26C;
                leftPath.Reset();
                leftPath.MoveTo(frame.Left + frame.Width * 0.66518f, frame.Top + frame.Height * 0.35625f);
                leftPath.LineTo(frame.Left + frame.Width * 0.83125f, frame.Top + frame.Height * 0.49286f);
                leftPath.LineTo(frame.Left + frame.Width * 0.66518f, frame.Top + frame.Height * 0.6375f);
                leftPath.LineTo(frame.Left + frame.Width * 0.63355f, frame.Top + frame.Height * 0.60536f);
                leftPath.LineTo(frame.Left + frame.Width * 0.72054f, frame.Top + frame.Height * 0.525f);
                leftPath.LineTo(frame.Left + frame.Width * 0.44375f, frame.Top + frame.Height * 0.525f);
                leftPath.LineTo(frame.Left + frame.Width * 0.44375f, frame.Top + frame.Height * 0.46875f);
                leftPath.LineTo(frame.Left + frame.Width * 0.72054f, frame.Top + frame.Height * 0.46875f);
                leftPath.LineTo(frame.Left + frame.Width * 0.63355f, frame.Top + frame.Height * 0.39643f);
                leftPath.LineTo(frame.Left + frame.Width * 0.66518f, frame.Top + frame.Height * 0.35625f);
                leftPath.Close();
                arrowupPaint.Reset();
                arrowupPaint.IsAntialias = true;
                arrowupPaint.Style = SKPaintStyle.Fill;
                arrowupPaint.Color = Helpers.ColorWhite;
                // The drawing order is disc, then the first arrow, then this one, so both arrows
                // sit on top of the disc.
                canvas.DrawPath(leftPath, arrowupPaint);

                
            }
        }
    }
}
