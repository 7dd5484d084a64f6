/*
 * Draws a contrast-style icon into a rectangle the caller supplies on a SkiaSharp canvas: a ring
 * whose right half is solid and whose left inner half is hollow, with a shadow under it.
 * drawContrast builds one path with two contours scaled to the frame and draws it twice. The first
 * draw is a blurred shadow, tinted through two nested offscreen layers; the second is a white fill
 * on top of it. It reuses a cached path and paint from ShapeCache08 and resets both before use, so
 * any other code that holds those objects sees them changed after a call. The buttonHighlighted
 * flag only decides which of two shadows is drawn.
 */
using SkiaSharp;
using System;

namespace SollaBex.Model.PaintCode
{
    public partial class SybeRelStyleKit
    {
        /// <summary>
        /// Draws into frame using the canvas's current coordinate space and returns nothing. Every
        /// outline point is a fixed fraction of frame's width or height, so a non-square frame
        /// stretches the round icon into an ellipse. A frame of zero width or height collapses the
        /// outline to a line or a point. The two SaveLayer calls below are matched by two Restore
        /// calls, so the layer stack and matrix are the same on return as on entry. Callers can
        /// therefore draw several icons in a row without adding their own Save and Restore.
        /// </summary>
        public static void drawContrast(SKCanvas canvas, SKRect frame, bool buttonHighlighted)
        {

            //// Abstracted Graphic Attributes

            SKPaint contrastPaint = ShapeCache08.Paint08A;
            // Opaque white, built from ARGB components with alpha 255. It becomes the shadow color
            // for the highlighted state, so the blurred shape drawn behind the white fill has the
            // fill's own color and shows as a soft halo rather than a darker shadow.
            SKColor dropShadowColor = Helpers.ColorFromArgb(255, 255, 255, 255);
            // Highlighted shadow with zero x and y offset and a blur of 5, so the blurred
            // silhouette sits centred under the shape instead of being pushed one way. It comes
            // from the cached Shadow08A slot through get, which takes the color, x offset, y
            // offset and blur in that order. The offsets are read back as dx and dy at the
            // Translate step below.
            PaintCodeShadow dropShadow = ShapeCache08.Shadow08A.get(dropShadowColor, 0.0f, 0.0f, 5.0f);
            // Non-highlighted shadow, offset 3 units right and 3 down with the same blur argument
            // of 5, so it falls toward the lower right of the shape. Its color is
            // Helpers.ColorBlack passed through colorByChangingAlpha with an alpha argument of 0.
            // The SrcIn step below multiplies the silhouette by this color, so whatever alpha the
            // color carries directly sets how strongly this shadow shows. It uses a second cache
            // slot, Shadow08B, separate from the highlighted one.
            PaintCodeShadow dropShadow2 = ShapeCache08.Shadow08B.get(PaintCodeColor.colorByChangingAlpha(Helpers.ColorBlack, 0), 3.0f, 3.0f, 5.0f);
            // Picks one of the two shadows. Both were built above whatever the flag is, and only
            // the chosen one's dx, dy, blur and color are used by the drawing steps that follow.
            // For example, with buttonHighlighted true the translation below is (0, 0), while
            // false shifts the shadow layer by (3, 3).
            PaintCodeShadow shadow = (buttonHighlighted) ? dropShadow : dropShadow2;

            SKRect contrastDropletOval = new SKRect(frame.Left + (float)Math.Floor(((frame.Width - 72.0f) * 0.5f + 0.5f)), frame.Top + (float)Math.Floor(((frame.Height - 72.0f) * 0.5f + 0.5f)), frame.Left + (float)Math.Floor(((frame.Width - 72.0f) * 0.5f + 0.5f)) + 72.0f, frame.Top + (float)Math.Floor(((frame.Height - 72.0f) * 0.5f + 0.5f)) + 72.0f);

            // The path comes from the static ShapeCache08 holder rather than being allocated here,
            // so the same SKPath instance is rebuilt on every call. After this method returns,
            // that instance still holds the outline for the last frame passed in, and any other
            // reader of Path08A sees that geometry.
            SKPath contrastDropletPath = ShapeCache08.Path08A;
            // Reset clears the contours left by the previous call before new ones are added.
            // Without it each call would append another pair of contours, and the path would keep
            // growing. The shadow and fill would then also cover every earlier frame position, not
            // just the current one. SKPath.Reset also returns the path to the default nonzero
            // winding fill type that the hollow half relies on.
            contrastDropletPath.Reset();
            // Starts the first, inner contour at the top of a circle centred at (0.5, 0.5) with
            // radius 0.5 - 0.10417 = 0.39583 of the frame. Each x is frame.Left plus a fraction of
            // frame.Width, and each y is frame.Top plus a fraction of frame.Height. For a frame at
            // (10, 20) sized 100 by 100, this point is (10 + 50, 20 + 10.417) = (60, 30.417). With
            // a 96 by 96 frame, the band between this contour and the outer one is 96 × 0.10417 ≈
            // 10 units thick.
            contrastDropletPath.MoveTo(frame.Left + frame.Width * 0.50000f, frame.Top + frame.Height * 0.10417f);
            // Short arc from the top centre a little to the left along the inner circle. The end
            // point (0.39825, 0.11737) is sqrt(0.10175² + 0.38263²) ≈ sqrt(0.01035 + 0.14641) ≈
            // 0.3959 from the centre, the same radius as the start point, so this segment stays on
            // the circle.
            contrastDropletPath.CubicTo(frame.Left + frame.Width * 0.46482f, frame.Top + frame.Height * 0.10417f, frame.Left + frame.Width * 0.43072f, frame.Top + frame.Height * 0.10875f, frame.Left + frame.Width * 0.39825f, frame.Top + frame.Height * 0.11737f);
            // Continues the inner circle down to its leftmost point (0.10417, 0.5). The contour
            // goes top, then left, then bottom. Because y grows downward on screen, that is
            // counter-clockwise. This direction is the opposite of the outer contour built later,
            // and that is what makes this region a hole when the path is filled.
            contrastDropletPath.CubicTo(frame.Left + frame.Width * 0.22894f, frame.Top + frame.Height * 0.16227f, frame.Left + frame.Width * 0.10417f, frame.Top + frame.Height * 0.31656f, frame.Left + frame.Width * 0.10417f, frame.Top + frame.Height * 0.50000f);
            // Bottom-left quarter of the inner circle, from the leftmost point to the bottom
            // centre (0.5, 0.89583). The control offsets use the usual quarter-circle Bézier
            // factor of about 0.5523 times the radius: 0.39583 × 0.5523 ≈ 0.2186. That gives 0.5 +
            // 0.2186 ≈ 0.7186 for the first control's y and 0.5 - 0.2186 ≈ 0.2814 for the second
            // control's x.
            contrastDropletPath.CubicTo(frame.Left + frame.Width * 0.10417f, frame.Top + frame.Height * 0.71861f, frame.Left + frame.Width * 0.28139f, frame.Top + frame.Height * 0.89583f, frame.Left + frame.Width * 0.50000f, frame.Top + frame.Height * 0.89583f);
            // Small arc just past the bottom centre to x 0.52083, still on the inner circle:
            // sqrt(0.02083² + 0.39529²) ≈ 0.3958. So the inner contour covers slightly more than
            // the left half of the inner disc. In a 96-unit frame, 0.52083 × 96 ≈ 50, about 2
            // units right of the 48-unit centre line.
            contrastDropletPath.CubicTo(frame.Left + frame.Width * 0.50699f, frame.Top + frame.Height * 0.89583f, frame.Left + frame.Width * 0.51393f, frame.Top + frame.Height * 0.89565f, frame.Left + frame.Width * 0.52083f, frame.Top + frame.Height * 0.89529f);
            // A straight vertical edge at x = 0.52083, written as a cubic whose control points all
            // share that x. It runs from y 0.89529 near the bottom of the inner circle up to
            // 0.10471 near its top. This edge divides the hollow left part of the icon from the
            // solid right part. Only the area to its right inside the inner circle gets painted by
            // the later fill.
            contrastDropletPath.CubicTo(frame.Left + frame.Width * 0.52083f, frame.Top + frame.Height * 0.67787f, frame.Left + frame.Width * 0.52083f, frame.Top + frame.Height * 0.32212f, frame.Left + frame.Width * 0.52083f, frame.Top + frame.Height * 0.10471f);
            // Closes the gap between the top of the vertical edge and the start point. It is a
            // short arc from (0.52083, 0.10471) back to (0.5, 0.10417) on the inner circle,
            // mirroring the small arc at the bottom on the line before the vertical edge.
            contrastDropletPath.CubicTo(frame.Left + frame.Width * 0.51393f, frame.Top + frame.Height * 0.10435f, frame.Left + frame.Width * 0.50699f, frame.Top + frame.Height * 0.10417f, frame.Left + frame.Width * 0.50000f, frame.Top + frame.Height * 0.10417f);
            // Ends the inner contour. The MoveTo that follows starts a separate contour in the
            // same path object. Both outlines are therefore shadowed and filled together by a
            // single DrawPath each, and the hole is resolved by the fill rule within that one
            // draw.
            contrastDropletPath.Close();
            // Starts the second, outer contour, on a circle of radius 0.5 centred at (0.5, 0.5)
            // that touches all four sides of the frame. The start point is just right of the top
            // centre, at the same x, 0.52083, as the inner vertical edge. Its distance from the
            // centre is sqrt(0.02083² + 0.49957²) ≈ sqrt(0.000434 + 0.249570) ≈ 0.5000.
            contrastDropletPath.MoveTo(frame.Left + frame.Width * 0.52083f, frame.Top + frame.Height * 0.00043f);
            // From here to the rightmost point, the right half of the outer circle is traced as a
            // long chain of straight segments rather than arcs. The steps are small: here 0.52342
            // - 0.52083 = 0.00259 of the width. With antialiasing the chain reads as a smooth
            // curve at icon sizes. The vertices are fixed constants, so reshaping this side means
            // editing these numbers; there is no single radius value to change.
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.52342f, frame.Top + frame.Height * 0.00054f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.52639f, frame.Top + frame.Height * 0.00068f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.52975f, frame.Top + frame.Height * 0.00087f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.53269f, frame.Top + frame.Height * 0.00105f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.53607f, frame.Top + frame.Height * 0.00128f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.53897f, frame.Top + frame.Height * 0.00150f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.54238f, frame.Top + frame.Height * 0.00177f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.54522f, frame.Top + frame.Height * 0.00202f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.54868f, frame.Top + frame.Height * 0.00234f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.55146f, frame.Top + frame.Height * 0.00262f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.55498f, frame.Top + frame.Height * 0.00299f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.55767f, frame.Top + frame.Height * 0.00329f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.56133f, frame.Top + frame.Height * 0.00372f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.56386f, frame.Top + frame.Height * 0.00404f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.56781f, frame.Top + frame.Height * 0.00456f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.57003f, frame.Top + frame.Height * 0.00486f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.57503f, frame.Top + frame.Height * 0.00559f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.57617f, frame.Top + frame.Height * 0.00576f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.58229f, frame.Top + frame.Height * 0.00674f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.58407f, frame.Top + frame.Height * 0.00704f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.58838f, frame.Top + frame.Height * 0.00779f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.59072f, frame.Top + frame.Height * 0.00821f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.59444f, frame.Top + frame.Height * 0.00891f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.59699f, frame.Top + frame.Height * 0.00940f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.60049f, frame.Top + frame.Height * 0.01010f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.60314f, frame.Top + frame.Height * 0.01065f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.60650f, frame.Top + frame.Height * 0.01137f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.60921f, frame.Top + frame.Height * 0.01196f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.61249f, frame.Top + frame.Height * 0.01270f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.61523f, frame.Top + frame.Height * 0.01334f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.61845f, frame.Top + frame.Height * 0.01411f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.62121f, frame.Top + frame.Height * 0.01479f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.62438f, frame.Top + frame.Height * 0.01559f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.62715f, frame.Top + frame.Height * 0.01631f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.63029f, frame.Top + frame.Height * 0.01714f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.63306f, frame.Top + frame.Height * 0.01790f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.63617f, frame.Top + frame.Height * 0.01877f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.63894f, frame.Top + frame.Height * 0.01956f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.64201f, frame.Top + frame.Height * 0.02046f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.64478f, frame.Top + frame.Height * 0.02128f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.64783f, frame.Top + frame.Height * 0.02221f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.65060f, frame.Top + frame.Height * 0.02308f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.65362f, frame.Top + frame.Height * 0.02404f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.65638f, frame.Top + frame.Height * 0.02494f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.65938f, frame.Top + frame.Height * 0.02594f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.66212f, frame.Top + frame.Height * 0.02687f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.66511f, frame.Top + frame.Height * 0.02790f);
            // Many vertices in this upper run have partners in the lower run with the same x and y
            // reflected about the middle. This one, (0.66784, 0.02887), pairs with the end of a
            // cubic further down at (0.66784, 0.97113), and 1 - 0.02887 = 0.97113.
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.66784f, frame.Top + frame.Height * 0.02887f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.67080f, frame.Top + frame.Height * 0.02993f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.67352f, frame.Top + frame.Height * 0.03093f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.67647f, frame.Top + frame.Height * 0.03203f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.67918f, frame.Top + frame.Height * 0.03306f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.68210f, frame.Top + frame.Height * 0.03419f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.68479f, frame.Top + frame.Height * 0.03526f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.68770f, frame.Top + frame.Height * 0.03642f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.69038f, frame.Top + frame.Height * 0.03752f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.69326f, frame.Top + frame.Height * 0.03872f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.69593f, frame.Top + frame.Height * 0.03985f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.69879f, frame.Top + frame.Height * 0.04108f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.70144f, frame.Top + frame.Height * 0.04224f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.70429f, frame.Top + frame.Height * 0.04350f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.70692f, frame.Top + frame.Height * 0.04469f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.70976f, frame.Top + frame.Height * 0.04599f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.71237f, frame.Top + frame.Height * 0.04721f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.71519f, frame.Top + frame.Height * 0.04855f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.71778f, frame.Top + frame.Height * 0.04979f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.72058f, frame.Top + frame.Height * 0.05116f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.72315f, frame.Top + frame.Height * 0.05243f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.72594f, frame.Top + frame.Height * 0.05384f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.72849f, frame.Top + frame.Height * 0.05514f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.73126f, frame.Top + frame.Height * 0.05658f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.73378f, frame.Top + frame.Height * 0.05791f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.73655f, frame.Top + frame.Height * 0.05939f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.73905f, frame.Top + frame.Height * 0.06074f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.74180f, frame.Top + frame.Height * 0.06225f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.74427f, frame.Top + frame.Height * 0.06363f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.74702f, frame.Top + frame.Height * 0.06518f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.74946f, frame.Top + frame.Height * 0.06658f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.75220f, frame.Top + frame.Height * 0.06817f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.75460f, frame.Top + frame.Height * 0.06959f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.75734f, frame.Top + frame.Height * 0.07122f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.75971f, frame.Top + frame.Height * 0.07265f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.76245f, frame.Top + frame.Height * 0.07434f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.76478f, frame.Top + frame.Height * 0.07578f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.76753f, frame.Top + frame.Height * 0.07752f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.76980f, frame.Top + frame.Height * 0.07897f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.77259f, frame.Top + frame.Height * 0.08077f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.77479f, frame.Top + frame.Height * 0.08221f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.77764f, frame.Top + frame.Height * 0.08410f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.77973f, frame.Top + frame.Height * 0.08551f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.78271f, frame.Top + frame.Height * 0.08754f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.78464f, frame.Top + frame.Height * 0.08887f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.78796f, frame.Top + frame.Height * 0.09120f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.78950f, frame.Top + frame.Height * 0.09228f);
            // A mid-run check that the chain follows the outer circle. This vertex is 0.29431
            // right of the centre and 0.40424 above it, and sqrt(0.08662 + 0.16341) ≈ 0.5000. So
            // it lies on the same radius-0.5 circle as the start point, and the chain is not
            // drifting inward or outward.
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.79431f, frame.Top + frame.Height * 0.09576f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.79909f, frame.Top + frame.Height * 0.09928f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.80074f, frame.Top + frame.Height * 0.10052f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.80382f, frame.Top + frame.Height * 0.10286f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.80572f, frame.Top + frame.Height * 0.10433f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.80851f, frame.Top + frame.Height * 0.10650f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.81051f, frame.Top + frame.Height * 0.10808f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.81315f, frame.Top + frame.Height * 0.11019f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.81521f, frame.Top + frame.Height * 0.11185f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.81775f, frame.Top + frame.Height * 0.11393f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.81983f, frame.Top + frame.Height * 0.11565f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.82230f, frame.Top + frame.Height * 0.11773f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.82439f, frame.Top + frame.Height * 0.11950f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.82681f, frame.Top + frame.Height * 0.12158f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.82889f, frame.Top + frame.Height * 0.12339f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.83127f, frame.Top + frame.Height * 0.12548f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.83335f, frame.Top + frame.Height * 0.12733f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.83568f, frame.Top + frame.Height * 0.12943f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.83775f, frame.Top + frame.Height * 0.13132f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.84005f, frame.Top + frame.Height * 0.13344f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.84210f, frame.Top + frame.Height * 0.13535f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.84437f, frame.Top + frame.Height * 0.13749f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.84641f, frame.Top + frame.Height * 0.13944f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.84864f, frame.Top + frame.Height * 0.14160f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.85066f, frame.Top + frame.Height * 0.14358f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.85286f, frame.Top + frame.Height * 0.14576f);
            // Near here the outline passes the 45-degree point of the circle, where x = 0.5 + 0.5
            // × 0.7071 ≈ 0.8536 and y ≈ 0.1464. This vertex, (0.85486, 0.14776), is just past it.
            // Its step from the previous vertex is 0.00200 in x and 0.00200 in y, equal as
            // expected where the circle's slope is one.
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.85486f, frame.Top + frame.Height * 0.14776f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.85704f, frame.Top + frame.Height * 0.14996f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.85902f, frame.Top + frame.Height * 0.15200f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.86116f, frame.Top + frame.Height * 0.15422f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.86312f, frame.Top + frame.Height * 0.15628f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.86523f, frame.Top + frame.Height * 0.15852f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.86717f, frame.Top + frame.Height * 0.16060f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.86925f, frame.Top + frame.Height * 0.16287f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.87117f, frame.Top + frame.Height * 0.16498f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.87323f, frame.Top + frame.Height * 0.16727f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.87512f, frame.Top + frame.Height * 0.16940f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.87715f, frame.Top + frame.Height * 0.17172f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.87901f, frame.Top + frame.Height * 0.17387f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.88101f, frame.Top + frame.Height * 0.17621f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.88286f, frame.Top + frame.Height * 0.17839f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.88483f, frame.Top + frame.Height * 0.18075f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.88664f, frame.Top + frame.Height * 0.18295f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.88859f, frame.Top + frame.Height * 0.18534f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.89038f, frame.Top + frame.Height * 0.18756f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.89230f, frame.Top + frame.Height * 0.18997f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.89406f, frame.Top + frame.Height * 0.19221f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.89596f, frame.Top + frame.Height * 0.19465f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.89769f, frame.Top + frame.Height * 0.19690f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.89956f, frame.Top + frame.Height * 0.19937f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.90127f, frame.Top + frame.Height * 0.20164f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.90311f, frame.Top + frame.Height * 0.20414f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.90478f, frame.Top + frame.Height * 0.20643f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.90660f, frame.Top + frame.Height * 0.20895f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.90825f, frame.Top + frame.Height * 0.21125f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.91004f, frame.Top + frame.Height * 0.21380f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.91165f, frame.Top + frame.Height * 0.21612f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.91343f, frame.Top + frame.Height * 0.21870f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.91500f, frame.Top + frame.Height * 0.22103f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.91675f, frame.Top + frame.Height * 0.22365f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.91829f, frame.Top + frame.Height * 0.22598f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.92003f, frame.Top + frame.Height * 0.22864f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.92153f, frame.Top + frame.Height * 0.23097f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.92324f, frame.Top + frame.Height * 0.23367f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.92471f, frame.Top + frame.Height * 0.23601f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.92641f, frame.Top + frame.Height * 0.23876f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.92782f, frame.Top + frame.Height * 0.24108f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.92952f, frame.Top + frame.Height * 0.24390f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.93088f, frame.Top + frame.Height * 0.24619f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.93258f, frame.Top + frame.Height * 0.24910f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.93388f, frame.Top + frame.Height * 0.25135f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.93561f, frame.Top + frame.Height * 0.25438f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.93682f, frame.Top + frame.Height * 0.25654f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.93864f, frame.Top + frame.Height * 0.25982f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.93970f, frame.Top + frame.Height * 0.26177f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.94188f, frame.Top + frame.Height * 0.26581f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.94252f, frame.Top + frame.Height * 0.26703f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.94528f, frame.Top + frame.Height * 0.27234f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.94600f, frame.Top + frame.Height * 0.27375f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.94798f, frame.Top + frame.Height * 0.27768f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.94898f, frame.Top + frame.Height * 0.27971f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.95061f, frame.Top + frame.Height * 0.28305f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.95169f, frame.Top + frame.Height * 0.28531f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.95318f, frame.Top + frame.Height * 0.28847f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.95429f, frame.Top + frame.Height * 0.29085f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.95569f, frame.Top + frame.Height * 0.29392f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.95680f, frame.Top + frame.Height * 0.29638f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.95813f, frame.Top + frame.Height * 0.29940f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.95923f, frame.Top + frame.Height * 0.30192f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.96051f, frame.Top + frame.Height * 0.30492f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.96159f, frame.Top + frame.Height * 0.30749f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.96283f, frame.Top + frame.Height * 0.31047f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.96389f, frame.Top + frame.Height * 0.31308f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.96508f, frame.Top + frame.Height * 0.31606f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.96612f, frame.Top + frame.Height * 0.31870f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.96726f, frame.Top + frame.Height * 0.32168f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.96827f, frame.Top + frame.Height * 0.32435f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.96938f, frame.Top + frame.Height * 0.32733f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.97037f, frame.Top + frame.Height * 0.33002f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.97144f, frame.Top + frame.Height * 0.33301f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.97239f, frame.Top + frame.Height * 0.33573f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.97342f, frame.Top + frame.Height * 0.33873f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.97435f, frame.Top + frame.Height * 0.34147f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.97534f, frame.Top + frame.Height * 0.34448f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.97623f, frame.Top + frame.Height * 0.34724f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.97719f, frame.Top + frame.Height * 0.35026f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.97805f, frame.Top + frame.Height * 0.35304f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.97897f, frame.Top + frame.Height * 0.35607f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.97980f, frame.Top + frame.Height * 0.35886f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.98069f, frame.Top + frame.Height * 0.36190f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.98148f, frame.Top + frame.Height * 0.36472f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.98233f, frame.Top + frame.Height * 0.36777f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.98309f, frame.Top + frame.Height * 0.37060f);
            // Close to the right edge, the steps turn mostly vertical. From (0.98309, 0.37060) to
            // here is 0.00081 in x but 0.00307 in y. Compare the first step of the run, which was
            // 0.00259 in x and only 0.00011 in y.
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.98390f, frame.Top + frame.Height * 0.37367f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.98464f, frame.Top + frame.Height * 0.37652f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.98541f, frame.Top + frame.Height * 0.37960f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.98611f, frame.Top + frame.Height * 0.38246f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.98684f, frame.Top + frame.Height * 0.38555f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.98750f, frame.Top + frame.Height * 0.38842f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.98820f, frame.Top + frame.Height * 0.39153f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.98883f, frame.Top + frame.Height * 0.39442f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.98949f, frame.Top + frame.Height * 0.39755f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.99009f, frame.Top + frame.Height * 0.40044f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.99071f, frame.Top + frame.Height * 0.40358f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.99127f, frame.Top + frame.Height * 0.40649f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.99186f, frame.Top + frame.Height * 0.40965f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.99238f, frame.Top + frame.Height * 0.41256f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.99293f, frame.Top + frame.Height * 0.41574f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.99342f, frame.Top + frame.Height * 0.41866f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.99393f, frame.Top + frame.Height * 0.42185f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.99438f, frame.Top + frame.Height * 0.42478f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.99485f, frame.Top + frame.Height * 0.42800f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.99527f, frame.Top + frame.Height * 0.43092f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.99570f, frame.Top + frame.Height * 0.43417f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.99608f, frame.Top + frame.Height * 0.43709f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.99648f, frame.Top + frame.Height * 0.44036f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.99682f, frame.Top + frame.Height * 0.44329f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.99718f, frame.Top + frame.Height * 0.44659f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.99748f, frame.Top + frame.Height * 0.44950f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.99780f, frame.Top + frame.Height * 0.45284f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.99807f, frame.Top + frame.Height * 0.45574f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.99835f, frame.Top + frame.Height * 0.45912f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.99858f, frame.Top + frame.Height * 0.46200f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.99882f, frame.Top + frame.Height * 0.46543f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.99901f, frame.Top + frame.Height * 0.46829f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.99922f, frame.Top + frame.Height * 0.47179f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.99937f, frame.Top + frame.Height * 0.47459f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.99953f, frame.Top + frame.Height * 0.47820f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.99964f, frame.Top + frame.Height * 0.48091f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.99977f, frame.Top + frame.Height * 0.48472f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.99984f, frame.Top + frame.Height * 0.48726f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.99993f, frame.Top + frame.Height * 0.49150f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.99996f, frame.Top + frame.Height * 0.49362f);
            // The rightmost point of the outer circle, at the frame's right edge and half its
            // height. The width term has no multiplier because the fraction is 1. This is the only
            // vertex of the chain that touches the right edge. From here the contour turns and
            // runs down the lower-right quarter.
            contrastDropletPath.LineTo(frame.Left + frame.Width, frame.Top + frame.Height * 0.50000f);
            // The lower-right quarter roughly mirrors the upper one in y: this vertex is (0.99996,
            // 0.50638) against (0.99996, 0.49362) above, and 1 - 0.49362 = 0.50638. The mirroring
            // is not exact everywhere, and some steps below are short cubics rather than straight
            // lines. Edits made to one half therefore have to be carried over to the other by
            // hand.
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.99996f, frame.Top + frame.Height * 0.50638f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.99993f, frame.Top + frame.Height * 0.50850f);
            // One of the short cubic segments mixed into the lower run. Its control points
            // (0.99991, 0.50992) and (0.99988, 0.51133) lie almost on the straight line between
            // its ends, so it draws much as a LineTo would. The same pattern recurs wherever a
            // CubicTo appears between LineTo calls further down.
            contrastDropletPath.CubicTo(frame.Left + frame.Width * 0.99991f, frame.Top + frame.Height * 0.50992f, frame.Left + frame.Width * 0.99988f, frame.Top + frame.Height * 0.51133f, frame.Left + frame.Width * 0.99984f, frame.Top + frame.Height * 0.51274f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.99977f, frame.Top + frame.Height * 0.51520f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.99964f, frame.Top + frame.Height * 0.51909f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.99953f, frame.Top + frame.Height * 0.52180f);
            contrastDropletPath.CubicTo(frame.Left + frame.Width * 0.99948f, frame.Top + frame.Height * 0.52300f, frame.Left + frame.Width * 0.99943f, frame.Top + frame.Height * 0.52421f, frame.Left + frame.Width * 0.99937f, frame.Top + frame.Height * 0.52541f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.99922f, frame.Top + frame.Height * 0.52821f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.99901f, frame.Top + frame.Height * 0.53171f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.99882f, frame.Top + frame.Height * 0.53457f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.99862f, frame.Top + frame.Height * 0.53738f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.99835f, frame.Top + frame.Height * 0.54088f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.99807f, frame.Top + frame.Height * 0.54426f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.99780f, frame.Top + frame.Height * 0.54716f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.99748f, frame.Top + frame.Height * 0.55050f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.99718f, frame.Top + frame.Height * 0.55341f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.99692f, frame.Top + frame.Height * 0.55580f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.99648f, frame.Top + frame.Height * 0.55964f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.99621f, frame.Top + frame.Height * 0.56189f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.99570f, frame.Top + frame.Height * 0.56583f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.99527f, frame.Top + frame.Height * 0.56908f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.99485f, frame.Top + frame.Height * 0.57200f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.99438f, frame.Top + frame.Height * 0.57522f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.99393f, frame.Top + frame.Height * 0.57815f);
            contrastDropletPath.CubicTo(frame.Left + frame.Width * 0.99376f, frame.Top + frame.Height * 0.57921f, frame.Left + frame.Width * 0.99359f, frame.Top + frame.Height * 0.58028f, frame.Left + frame.Width * 0.99342f, frame.Top + frame.Height * 0.58134f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.99306f, frame.Top + frame.Height * 0.58349f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.99238f, frame.Top + frame.Height * 0.58744f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.99186f, frame.Top + frame.Height * 0.59035f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.99127f, frame.Top + frame.Height * 0.59351f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.99071f, frame.Top + frame.Height * 0.59642f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.99009f, frame.Top + frame.Height * 0.59956f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.98949f, frame.Top + frame.Height * 0.60245f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.98883f, frame.Top + frame.Height * 0.60558f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.98831f, frame.Top + frame.Height * 0.60797f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.98750f, frame.Top + frame.Height * 0.61158f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.98693f, frame.Top + frame.Height * 0.61405f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.98611f, frame.Top + frame.Height * 0.61754f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.98541f, frame.Top + frame.Height * 0.62040f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.98464f, frame.Top + frame.Height * 0.62348f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.98390f, frame.Top + frame.Height * 0.62633f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.98321f, frame.Top + frame.Height * 0.62895f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.98233f, frame.Top + frame.Height * 0.63223f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.98164f, frame.Top + frame.Height * 0.63470f);
            contrastDropletPath.CubicTo(frame.Left + frame.Width * 0.98122f, frame.Top + frame.Height * 0.63622f, frame.Left + frame.Width * 0.98095f, frame.Top + frame.Height * 0.63716f, frame.Left + frame.Width * 0.98069f, frame.Top + frame.Height * 0.63810f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.97980f, frame.Top + frame.Height * 0.64114f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.97897f, frame.Top + frame.Height * 0.64393f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.97805f, frame.Top + frame.Height * 0.64696f);
            contrastDropletPath.CubicTo(frame.Left + frame.Width * 0.97777f, frame.Top + frame.Height * 0.64789f, frame.Left + frame.Width * 0.97748f, frame.Top + frame.Height * 0.64882f, frame.Left + frame.Width * 0.97719f, frame.Top + frame.Height * 0.64974f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.97623f, frame.Top + frame.Height * 0.65276f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.97559f, frame.Top + frame.Height * 0.65476f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.97435f, frame.Top + frame.Height * 0.65853f);
            contrastDropletPath.CubicTo(frame.Left + frame.Width * 0.97404f, frame.Top + frame.Height * 0.65944f, frame.Left + frame.Width * 0.97373f, frame.Top + frame.Height * 0.66036f, frame.Left + frame.Width * 0.97342f, frame.Top + frame.Height * 0.66127f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.97239f, frame.Top + frame.Height * 0.66427f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.97144f, frame.Top + frame.Height * 0.66699f);
            contrastDropletPath.CubicTo(frame.Left + frame.Width * 0.97108f, frame.Top + frame.Height * 0.66798f, frame.Left + frame.Width * 0.97073f, frame.Top + frame.Height * 0.66898f, frame.Left + frame.Width * 0.97037f, frame.Top + frame.Height * 0.66998f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.96955f, frame.Top + frame.Height * 0.67221f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.96827f, frame.Top + frame.Height * 0.67565f);
            contrastDropletPath.CubicTo(frame.Left + frame.Width * 0.96794f, frame.Top + frame.Height * 0.67654f, frame.Left + frame.Width * 0.96760f, frame.Top + frame.Height * 0.67743f, frame.Left + frame.Width * 0.96726f, frame.Top + frame.Height * 0.67832f);
            contrastDropletPath.CubicTo(frame.Left + frame.Width * 0.96688f, frame.Top + frame.Height * 0.67932f, frame.Left + frame.Width * 0.96650f, frame.Top + frame.Height * 0.68031f, frame.Left + frame.Width * 0.96612f, frame.Top + frame.Height * 0.68130f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.96508f, frame.Top + frame.Height * 0.68394f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.96389f, frame.Top + frame.Height * 0.68692f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.96283f, frame.Top + frame.Height * 0.68953f);
            contrastDropletPath.CubicTo(frame.Left + frame.Width * 0.96242f, frame.Top + frame.Height * 0.69053f, frame.Left + frame.Width * 0.96201f, frame.Top + frame.Height * 0.69152f, frame.Left + frame.Width * 0.96159f, frame.Top + frame.Height * 0.69251f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.96051f, frame.Top + frame.Height * 0.69508f);
            contrastDropletPath.CubicTo(frame.Left + frame.Width * 0.96009f, frame.Top + frame.Height * 0.69608f, frame.Left + frame.Width * 0.95966f, frame.Top + frame.Height * 0.69708f, frame.Left + frame.Width * 0.95923f, frame.Top + frame.Height * 0.69808f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.95813f, frame.Top + frame.Height * 0.70060f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.95714f, frame.Top + frame.Height * 0.70285f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.95569f, frame.Top + frame.Height * 0.70608f);
            contrastDropletPath.CubicTo(frame.Left + frame.Width * 0.95522f, frame.Top + frame.Height * 0.70711f, frame.Left + frame.Width * 0.95476f, frame.Top + frame.Height * 0.70813f, frame.Left + frame.Width * 0.95429f, frame.Top + frame.Height * 0.70915f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.95318f, frame.Top + frame.Height * 0.71153f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.95169f, frame.Top + frame.Height * 0.71469f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.95061f, frame.Top + frame.Height * 0.71695f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.94912f, frame.Top + frame.Height * 0.72001f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.94798f, frame.Top + frame.Height * 0.72232f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.94600f, frame.Top + frame.Height * 0.72625f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.94528f, frame.Top + frame.Height * 0.72766f);
            contrastDropletPath.CubicTo(frame.Left + frame.Width * 0.94437f, frame.Top + frame.Height * 0.72944f, frame.Left + frame.Width * 0.94345f, frame.Top + frame.Height * 0.73121f, frame.Left + frame.Width * 0.94252f, frame.Top + frame.Height * 0.73297f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.94188f, frame.Top + frame.Height * 0.73419f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.93970f, frame.Top + frame.Height * 0.73823f);
            contrastDropletPath.CubicTo(frame.Left + frame.Width * 0.93935f, frame.Top + frame.Height * 0.73888f, frame.Left + frame.Width * 0.93900f, frame.Top + frame.Height * 0.73953f, frame.Left + frame.Width * 0.93864f, frame.Top + frame.Height * 0.74018f);
            contrastDropletPath.CubicTo(frame.Left + frame.Width * 0.93804f, frame.Top + frame.Height * 0.74127f, frame.Left + frame.Width * 0.93744f, frame.Top + frame.Height * 0.74237f, frame.Left + frame.Width * 0.93682f, frame.Top + frame.Height * 0.74346f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.93561f, frame.Top + frame.Height * 0.74562f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.93391f, frame.Top + frame.Height * 0.74861f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.93258f, frame.Top + frame.Height * 0.75090f);
            contrastDropletPath.CubicTo(frame.Left + frame.Width * 0.93202f, frame.Top + frame.Height * 0.75187f, frame.Left + frame.Width * 0.93145f, frame.Top + frame.Height * 0.75284f, frame.Left + frame.Width * 0.93088f, frame.Top + frame.Height * 0.75381f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.92952f, frame.Top + frame.Height * 0.75610f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.92795f, frame.Top + frame.Height * 0.75870f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.92641f, frame.Top + frame.Height * 0.76124f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.92479f, frame.Top + frame.Height * 0.76385f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.92324f, frame.Top + frame.Height * 0.76633f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.92153f, frame.Top + frame.Height * 0.76903f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.92003f, frame.Top + frame.Height * 0.77136f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.91829f, frame.Top + frame.Height * 0.77402f);
            contrastDropletPath.CubicTo(frame.Left + frame.Width * 0.91778f, frame.Top + frame.Height * 0.77480f, frame.Left + frame.Width * 0.91727f, frame.Top + frame.Height * 0.77558f, frame.Left + frame.Width * 0.91675f, frame.Top + frame.Height * 0.77635f);
            contrastDropletPath.CubicTo(frame.Left + frame.Width * 0.91617f, frame.Top + frame.Height * 0.77723f, frame.Left + frame.Width * 0.91559f, frame.Top + frame.Height * 0.77810f, frame.Left + frame.Width * 0.91500f, frame.Top + frame.Height * 0.77897f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.91343f, frame.Top + frame.Height * 0.78130f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.91165f, frame.Top + frame.Height * 0.78388f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.91004f, frame.Top + frame.Height * 0.78620f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.90825f, frame.Top + frame.Height * 0.78875f);
            contrastDropletPath.CubicTo(frame.Left + frame.Width * 0.90770f, frame.Top + frame.Height * 0.78952f, frame.Left + frame.Width * 0.90715f, frame.Top + frame.Height * 0.79029f, frame.Left + frame.Width * 0.90660f, frame.Top + frame.Height * 0.79105f);
            contrastDropletPath.CubicTo(frame.Left + frame.Width * 0.90600f, frame.Top + frame.Height * 0.79189f, frame.Left + frame.Width * 0.90539f, frame.Top + frame.Height * 0.79274f, frame.Left + frame.Width * 0.90478f, frame.Top + frame.Height * 0.79357f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.90311f, frame.Top + frame.Height * 0.79586f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.90127f, frame.Top + frame.Height * 0.79836f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.89956f, frame.Top + frame.Height * 0.80063f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.89769f, frame.Top + frame.Height * 0.80310f);
            contrastDropletPath.CubicTo(frame.Left + frame.Width * 0.89712f, frame.Top + frame.Height * 0.80385f, frame.Left + frame.Width * 0.89654f, frame.Top + frame.Height * 0.80460f, frame.Left + frame.Width * 0.89596f, frame.Top + frame.Height * 0.80535f);
            contrastDropletPath.CubicTo(frame.Left + frame.Width * 0.89533f, frame.Top + frame.Height * 0.80617f, frame.Left + frame.Width * 0.89470f, frame.Top + frame.Height * 0.80698f, frame.Left + frame.Width * 0.89406f, frame.Top + frame.Height * 0.80779f);
            contrastDropletPath.CubicTo(frame.Left + frame.Width * 0.89348f, frame.Top + frame.Height * 0.80854f, frame.Left + frame.Width * 0.89289f, frame.Top + frame.Height * 0.80929f, frame.Left + frame.Width * 0.89230f, frame.Top + frame.Height * 0.81003f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.89038f, frame.Top + frame.Height * 0.81244f);
            contrastDropletPath.CubicTo(frame.Left + frame.Width * 0.88979f, frame.Top + frame.Height * 0.81318f, frame.Left + frame.Width * 0.88919f, frame.Top + frame.Height * 0.81392f, frame.Left + frame.Width * 0.88859f, frame.Top + frame.Height * 0.81466f);
            contrastDropletPath.CubicTo(frame.Left + frame.Width * 0.88795f, frame.Top + frame.Height * 0.81546f, frame.Left + frame.Width * 0.88730f, frame.Top + frame.Height * 0.81626f, frame.Left + frame.Width * 0.88665f, frame.Top + frame.Height * 0.81705f);
            contrastDropletPath.CubicTo(frame.Left + frame.Width * 0.88604f, frame.Top + frame.Height * 0.81778f, frame.Left + frame.Width * 0.88544f, frame.Top + frame.Height * 0.81852f, frame.Left + frame.Width * 0.88483f, frame.Top + frame.Height * 0.81925f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.88308f, frame.Top + frame.Height * 0.82134f);
            // In the lower run, x falls while y rises, so the contour is heading down and to the
            // left toward the bottom of the circle. From (0.88308, 0.82134) to (0.88101, 0.82379)
            // is a step of -0.00207 in x and +0.00245 in y.
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.88101f, frame.Top + frame.Height * 0.82379f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.87901f, frame.Top + frame.Height * 0.82613f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.87715f, frame.Top + frame.Height * 0.82828f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.87512f, frame.Top + frame.Height * 0.83060f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.87323f, frame.Top + frame.Height * 0.83273f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.87117f, frame.Top + frame.Height * 0.83502f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.86925f, frame.Top + frame.Height * 0.83713f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.86717f, frame.Top + frame.Height * 0.83940f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.86523f, frame.Top + frame.Height * 0.84148f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.86312f, frame.Top + frame.Height * 0.84372f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.86116f, frame.Top + frame.Height * 0.84578f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.85902f, frame.Top + frame.Height * 0.84800f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.85704f, frame.Top + frame.Height * 0.85004f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.85486f, frame.Top + frame.Height * 0.85224f);
            contrastDropletPath.CubicTo(frame.Left + frame.Width * 0.85420f, frame.Top + frame.Height * 0.85291f, frame.Left + frame.Width * 0.85353f, frame.Top + frame.Height * 0.85358f, frame.Left + frame.Width * 0.85286f, frame.Top + frame.Height * 0.85424f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.85066f, frame.Top + frame.Height * 0.85642f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.84864f, frame.Top + frame.Height * 0.85840f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.84641f, frame.Top + frame.Height * 0.86056f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.84437f, frame.Top + frame.Height * 0.86251f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.84210f, frame.Top + frame.Height * 0.86465f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.84062f, frame.Top + frame.Height * 0.86604f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.83775f, frame.Top + frame.Height * 0.86868f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.83568f, frame.Top + frame.Height * 0.87057f);
            contrastDropletPath.CubicTo(frame.Left + frame.Width * 0.83491f, frame.Top + frame.Height * 0.87127f, frame.Left + frame.Width * 0.83413f, frame.Top + frame.Height * 0.87197f, frame.Left + frame.Width * 0.83335f, frame.Top + frame.Height * 0.87267f);
            contrastDropletPath.CubicTo(frame.Left + frame.Width * 0.83266f, frame.Top + frame.Height * 0.87329f, frame.Left + frame.Width * 0.83196f, frame.Top + frame.Height * 0.87391f, frame.Left + frame.Width * 0.83127f, frame.Top + frame.Height * 0.87452f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.82931f, frame.Top + frame.Height * 0.87625f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.82681f, frame.Top + frame.Height * 0.87842f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.82439f, frame.Top + frame.Height * 0.88050f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.82230f, frame.Top + frame.Height * 0.88227f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.81983f, frame.Top + frame.Height * 0.88435f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.81775f, frame.Top + frame.Height * 0.88607f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.81521f, frame.Top + frame.Height * 0.88815f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.81315f, frame.Top + frame.Height * 0.88981f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.81051f, frame.Top + frame.Height * 0.89192f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.80851f, frame.Top + frame.Height * 0.89350f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.80572f, frame.Top + frame.Height * 0.89567f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.80382f, frame.Top + frame.Height * 0.89714f);
            contrastDropletPath.CubicTo(frame.Left + frame.Width * 0.80280f, frame.Top + frame.Height * 0.89792f, frame.Left + frame.Width * 0.80177f, frame.Top + frame.Height * 0.89870f, frame.Left + frame.Width * 0.80074f, frame.Top + frame.Height * 0.89948f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.79909f, frame.Top + frame.Height * 0.90072f);
            // Two cubics in a row join (0.79909, 0.90072) to (0.78950, 0.90772) through (0.79483,
            // 0.90387). At the matching place in the upper quarter, three vertices were used
            // instead: 0.78950, 0.79431 and 0.79909. This is an example of the lower run not being
            // an exact mirror of the upper one.
            contrastDropletPath.CubicTo(frame.Left + frame.Width * 0.79768f, frame.Top + frame.Height * 0.90178f, frame.Left + frame.Width * 0.79626f, frame.Top + frame.Height * 0.90283f, frame.Left + frame.Width * 0.79483f, frame.Top + frame.Height * 0.90387f);
            contrastDropletPath.CubicTo(frame.Left + frame.Width * 0.79272f, frame.Top + frame.Height * 0.90541f, frame.Left + frame.Width * 0.79111f, frame.Top + frame.Height * 0.90657f, frame.Left + frame.Width * 0.78950f, frame.Top + frame.Height * 0.90772f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.78796f, frame.Top + frame.Height * 0.90880f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.78464f, frame.Top + frame.Height * 0.91113f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.78271f, frame.Top + frame.Height * 0.91246f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.77973f, frame.Top + frame.Height * 0.91449f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.77764f, frame.Top + frame.Height * 0.91590f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.77479f, frame.Top + frame.Height * 0.91779f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.77259f, frame.Top + frame.Height * 0.91923f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.76980f, frame.Top + frame.Height * 0.92103f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.76753f, frame.Top + frame.Height * 0.92248f);
            contrastDropletPath.CubicTo(frame.Left + frame.Width * 0.76662f, frame.Top + frame.Height * 0.92306f, frame.Left + frame.Width * 0.76570f, frame.Top + frame.Height * 0.92364f, frame.Left + frame.Width * 0.76478f, frame.Top + frame.Height * 0.92422f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.76245f, frame.Top + frame.Height * 0.92566f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.75971f, frame.Top + frame.Height * 0.92735f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.75734f, frame.Top + frame.Height * 0.92878f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.75460f, frame.Top + frame.Height * 0.93041f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.75309f, frame.Top + frame.Height * 0.93130f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.74946f, frame.Top + frame.Height * 0.93342f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.74702f, frame.Top + frame.Height * 0.93482f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.74490f, frame.Top + frame.Height * 0.93602f);
            contrastDropletPath.CubicTo(frame.Left + frame.Width * 0.74345f, frame.Top + frame.Height * 0.93683f, frame.Left + frame.Width * 0.74263f, frame.Top + frame.Height * 0.93729f, frame.Left + frame.Width * 0.74180f, frame.Top + frame.Height * 0.93775f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.73905f, frame.Top + frame.Height * 0.93926f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.73655f, frame.Top + frame.Height * 0.94061f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.73378f, frame.Top + frame.Height * 0.94209f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.73181f, frame.Top + frame.Height * 0.94313f);
            contrastDropletPath.CubicTo(frame.Left + frame.Width * 0.73034f, frame.Top + frame.Height * 0.94390f, frame.Left + frame.Width * 0.72941f, frame.Top + frame.Height * 0.94438f, frame.Left + frame.Width * 0.72849f, frame.Top + frame.Height * 0.94486f);
            contrastDropletPath.CubicTo(frame.Left + frame.Width * 0.72764f, frame.Top + frame.Height * 0.94530f, frame.Left + frame.Width * 0.72679f, frame.Top + frame.Height * 0.94573f, frame.Left + frame.Width * 0.72594f, frame.Top + frame.Height * 0.94616f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.72315f, frame.Top + frame.Height * 0.94757f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.72058f, frame.Top + frame.Height * 0.94884f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.71778f, frame.Top + frame.Height * 0.95021f);
            contrastDropletPath.CubicTo(frame.Left + frame.Width * 0.71691f, frame.Top + frame.Height * 0.95063f, frame.Left + frame.Width * 0.71605f, frame.Top + frame.Height * 0.95104f, frame.Left + frame.Width * 0.71519f, frame.Top + frame.Height * 0.95145f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.71237f, frame.Top + frame.Height * 0.95279f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.70976f, frame.Top + frame.Height * 0.95401f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.70692f, frame.Top + frame.Height * 0.95531f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.70432f, frame.Top + frame.Height * 0.95648f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.70144f, frame.Top + frame.Height * 0.95776f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.69879f, frame.Top + frame.Height * 0.95892f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.69593f, frame.Top + frame.Height * 0.96015f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.69326f, frame.Top + frame.Height * 0.96128f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.69038f, frame.Top + frame.Height * 0.96248f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.68777f, frame.Top + frame.Height * 0.96355f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.68479f, frame.Top + frame.Height * 0.96474f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.68210f, frame.Top + frame.Height * 0.96581f);
            contrastDropletPath.CubicTo(frame.Left + frame.Width * 0.68112f, frame.Top + frame.Height * 0.96619f, frame.Left + frame.Width * 0.68015f, frame.Top + frame.Height * 0.96656f, frame.Left + frame.Width * 0.67918f, frame.Top + frame.Height * 0.96694f);
            contrastDropletPath.CubicTo(frame.Left + frame.Width * 0.67827f, frame.Top + frame.Height * 0.96728f, frame.Left + frame.Width * 0.67737f, frame.Top + frame.Height * 0.96763f, frame.Left + frame.Width * 0.67647f, frame.Top + frame.Height * 0.96797f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.67352f, frame.Top + frame.Height * 0.96907f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.67080f, frame.Top + frame.Height * 0.97007f);
            contrastDropletPath.CubicTo(frame.Left + frame.Width * 0.66982f, frame.Top + frame.Height * 0.97043f, frame.Left + frame.Width * 0.66883f, frame.Top + frame.Height * 0.97078f, frame.Left + frame.Width * 0.66784f, frame.Top + frame.Height * 0.97113f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.66511f, frame.Top + frame.Height * 0.97210f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.66212f, frame.Top + frame.Height * 0.97313f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.65938f, frame.Top + frame.Height * 0.97406f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.65638f, frame.Top + frame.Height * 0.97506f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.65362f, frame.Top + frame.Height * 0.97596f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.65060f, frame.Top + frame.Height * 0.97692f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.64806f, frame.Top + frame.Height * 0.97771f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.64478f, frame.Top + frame.Height * 0.97872f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.64201f, frame.Top + frame.Height * 0.97954f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.63894f, frame.Top + frame.Height * 0.98044f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.63617f, frame.Top + frame.Height * 0.98123f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.63372f, frame.Top + frame.Height * 0.98192f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.63029f, frame.Top + frame.Height * 0.98286f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.62715f, frame.Top + frame.Height * 0.98369f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.62438f, frame.Top + frame.Height * 0.98441f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.62121f, frame.Top + frame.Height * 0.98521f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.61845f, frame.Top + frame.Height * 0.98589f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.61523f, frame.Top + frame.Height * 0.98666f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.61249f, frame.Top + frame.Height * 0.98730f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.60921f, frame.Top + frame.Height * 0.98804f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.60679f, frame.Top + frame.Height * 0.98857f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.60314f, frame.Top + frame.Height * 0.98935f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.60049f, frame.Top + frame.Height * 0.98990f);
            contrastDropletPath.CubicTo(frame.Left + frame.Width * 0.59932f, frame.Top + frame.Height * 0.99014f, frame.Left + frame.Width * 0.59816f, frame.Top + frame.Height * 0.99037f, frame.Left + frame.Width * 0.59699f, frame.Top + frame.Height * 0.99060f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.59444f, frame.Top + frame.Height * 0.99109f);
            contrastDropletPath.CubicTo(frame.Left + frame.Width * 0.59321f, frame.Top + frame.Height * 0.99133f, frame.Left + frame.Width * 0.59197f, frame.Top + frame.Height * 0.99156f, frame.Left + frame.Width * 0.59072f, frame.Top + frame.Height * 0.99179f);
            contrastDropletPath.CubicTo(frame.Left + frame.Width * 0.58994f, frame.Top + frame.Height * 0.99193f, frame.Left + frame.Width * 0.58916f, frame.Top + frame.Height * 0.99207f, frame.Left + frame.Width * 0.58838f, frame.Top + frame.Height * 0.99221f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.58407f, frame.Top + frame.Height * 0.99296f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.58229f, frame.Top + frame.Height * 0.99326f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.57617f, frame.Top + frame.Height * 0.99424f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.57003f, frame.Top + frame.Height * 0.99514f);
            contrastDropletPath.CubicTo(frame.Left + frame.Width * 0.56929f, frame.Top + frame.Height * 0.99524f, frame.Left + frame.Width * 0.56855f, frame.Top + frame.Height * 0.99534f, frame.Left + frame.Width * 0.56781f, frame.Top + frame.Height * 0.99544f);
            contrastDropletPath.CubicTo(frame.Left + frame.Width * 0.56649f, frame.Top + frame.Height * 0.99562f, frame.Left + frame.Width * 0.56518f, frame.Top + frame.Height * 0.99579f, frame.Left + frame.Width * 0.56386f, frame.Top + frame.Height * 0.99596f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.56133f, frame.Top + frame.Height * 0.99628f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.55767f, frame.Top + frame.Height * 0.99671f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.55498f, frame.Top + frame.Height * 0.99701f);
            contrastDropletPath.CubicTo(frame.Left + frame.Width * 0.55381f, frame.Top + frame.Height * 0.99714f, frame.Left + frame.Width * 0.55264f, frame.Top + frame.Height * 0.99726f, frame.Left + frame.Width * 0.55146f, frame.Top + frame.Height * 0.99738f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.54868f, frame.Top + frame.Height * 0.99766f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.54546f, frame.Top + frame.Height * 0.99796f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.54238f, frame.Top + frame.Height * 0.99823f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.53897f, frame.Top + frame.Height * 0.99850f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.53607f, frame.Top + frame.Height * 0.99872f);
            contrastDropletPath.CubicTo(frame.Left + frame.Width * 0.53494f, frame.Top + frame.Height * 0.99880f, frame.Left + frame.Width * 0.53382f, frame.Top + frame.Height * 0.99888f, frame.Left + frame.Width * 0.53269f, frame.Top + frame.Height * 0.99895f);
            contrastDropletPath.CubicTo(frame.Left + frame.Width * 0.53171f, frame.Top + frame.Height * 0.99901f, frame.Left + frame.Width * 0.53073f, frame.Top + frame.Height * 0.99907f, frame.Left + frame.Width * 0.52975f, frame.Top + frame.Height * 0.99913f);
            contrastDropletPath.CubicTo(frame.Left + frame.Width * 0.52863f, frame.Top + frame.Height * 0.99920f, frame.Left + frame.Width * 0.52751f, frame.Top + frame.Height * 0.99926f, frame.Left + frame.Width * 0.52639f, frame.Top + frame.Height * 0.99932f);
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.52359f, frame.Top + frame.Height * 0.99945f);
            // End of the lower run at (0.52083, 0.99957), the vertical mirror of the contour's
            // start (0.52083, 0.00043), since 1 - 0.00043 = 0.99957. Its x matches the inner
            // vertical edge, so the straight-segment chain covers the outer boundary to the right
            // of that edge, and cubics take over for the rest.
            contrastDropletPath.LineTo(frame.Left + frame.Width * 0.52083f, frame.Top + frame.Height * 0.99957f);
            // Short arc from the end of the chain to the bottom centre (0.5, 1.0), which lies on
            // the frame's bottom edge. The height term has no multiplier there because the
            // fraction is 1.
            contrastDropletPath.CubicTo(frame.Left + frame.Width * 0.51392f, frame.Top + frame.Height * 0.99986f, frame.Left + frame.Width * 0.50698f, frame.Top + frame.Height, frame.Left + frame.Width * 0.50000f, frame.Top + frame.Height);
            // Bottom-left quarter of the outer circle, from the bottom centre to the leftmost
            // point at frame.Left and half height. The controls apply the quarter-circle factor to
            // radius 0.5: 0.5 × 0.5523 ≈ 0.2761. That gives 0.5 - 0.2761 ≈ 0.2239 and 0.5 + 0.2761
            // ≈ 0.7761, matching the 0.22386 and 0.77614 fractions here.
            contrastDropletPath.CubicTo(frame.Left + frame.Width * 0.22386f, frame.Top + frame.Height, frame.Left, frame.Top + frame.Height * 0.77614f, frame.Left, frame.Top + frame.Height * 0.50000f);
            // First of the cubics covering the upper-left quarter. It runs from the leftmost point
            // up to (0.34671, 0.02393). That end point is sqrt(0.15329² + 0.47607²) ≈ sqrt(0.02350
            // + 0.22664) ≈ 0.5001 from the centre, so the split still follows the same circle as
            // the rest of the outline.
            contrastDropletPath.CubicTo(frame.Left, frame.Top + frame.Height * 0.27733f, frame.Left + frame.Width * 0.14556f, frame.Top + frame.Height * 0.08865f, frame.Left + frame.Width * 0.34671f, frame.Top + frame.Height * 0.02393f);
            // Short arc continuing along the upper-left edge to (0.36817, 0.01756). Each CubicTo
            // starts where the previous segment ended. Moving this end point therefore also moves
            // the start of the next curve, and the control points on both sides need adjusting to
            // keep the outline smooth.
            contrastDropletPath.CubicTo(frame.Left + frame.Width * 0.35380f, frame.Top + frame.Height * 0.02165f, frame.Left + frame.Width * 0.36095f, frame.Top + frame.Height * 0.01953f, frame.Left + frame.Width * 0.36817f, frame.Top + frame.Height * 0.01756f);
            // Reaches the top centre (0.5, frame.Top), where the outline meets the frame's top
            // edge. The contour has now gone right, down, left and back up. On screen that is
            // clockwise, the opposite turning direction from the inner contour.
            contrastDropletPath.CubicTo(frame.Left + frame.Width * 0.41017f, frame.Top + frame.Height * 0.00611f, frame.Left + frame.Width * 0.45437f, frame.Top, frame.Left + frame.Width * 0.50000f, frame.Top);
            // Final arc from the top centre to the contour's start (0.52083, 0.00043). It mirrors
            // the small arc at the bottom between x 0.52083 and 0.5.
            contrastDropletPath.CubicTo(frame.Left + frame.Width * 0.50698f, frame.Top, frame.Left + frame.Width * 0.51392f, frame.Top + frame.Height * 0.00014f, frame.Left + frame.Width * 0.52083f, frame.Top + frame.Height * 0.00043f);
            // Closes the outer contour. The path keeps the nonzero winding fill type that Reset
            // restored. Inside the outer circle the winding number is 1, but inside the inner
            // contour its opposite direction adds -1, giving 0. So the left part of the inner disc
            // stays unpainted, while the ring and the sliver of the inner disc right of x 0.52083
            // are filled. Reversing either contour would make both windings add to 2 instead, and
            // the hollow half would be filled.
            contrastDropletPath.Close();

            // The paint is a shared cached object, like the path. Reset clears whatever style,
            // color, blend mode or filters the last user left on it before this method sets it up.
            // The shadow copy is cloned after this point, so it starts from the same freshly reset
            // state plus antialiasing.
            contrastPaint.Reset();
            // Antialiasing is set before cloning so that both the shadow silhouette and the final
            // fill get smooth edges. This matters along the many short straight steps of the
            // outline, which could otherwise show as jagged pixels.
            contrastPaint.IsAntialias = true;
            // Paint for the outer offscreen layer, from Helpers.PaintWithAlpha with 255. Whatever
            // it carries is applied once, when the finished shadow layer is composited back onto
            // the canvas at the second Restore.
            SKPaint layerPaint = Helpers.PaintWithAlpha(255);
            // Opens an offscreen layer that will hold only the shadow. The separate layer keeps
            // the SrcIn step below from touching anything already on the canvas. SrcIn masks
            // against the alpha of the layer it lands on, and at that point this layer holds
            // nothing but the blurred silhouette.
            canvas.SaveLayer(layerPaint);
            // Shifts drawing by the chosen shadow offset: 3 right and 3 down in the normal state,
            // or (0, 0) when highlighted. This happens after SaveLayer, so the matching Restore
            // pops the translation together with the layer. The white fill at the end is therefore
            // drawn at the untranslated frame position.
            canvas.Translate(shadow.dx, shadow.dy);
            // Works on a copy so that the blur, and later the SrcIn blend mode, stay off
            // contrastPaint. contrastPaint is still needed unblurred and with its normal blend
            // mode for the white fill after both layers are closed.
            SKPaint shadowPaint = contrastPaint.Clone();
            // Passes the copy to the chosen shadow object to set up its blur. Both shadows were
            // created with the same blur argument of 5, so the two states differ here in offset
            // and color but not in the blur argument.
            shadow.setBlurOfPaint(shadowPaint);
            // Draws the path's silhouette into the shadow layer using the blurred copy. The copy's
            // color does not matter. Only the alpha coverage this leaves behind survives, because
            // the next layer replaces the color and keeps that alpha.
            canvas.DrawPath(contrastDropletPath, shadowPaint);
            // The blend mode changes only after the silhouette is drawn, so the silhouette itself
            // was drawn with the normal mode. From here the copy is used as a layer paint. SrcIn
            // keeps incoming pixels only where the layer beneath already has alpha, scaled by that
            // alpha.
            shadowPaint.BlendMode = SKBlendMode.SrcIn;
            // Opens a second layer nested inside the first, with the SrcIn copy as its paint.
            // Nothing drawn into this layer reaches the shadow layer until its Restore. At that
            // point the whole nested layer is composited onto the silhouette in one SrcIn step.
            canvas.SaveLayer(shadowPaint);
            // Fills the whole nested layer with the shadow color. Src replaces the layer's
            // transparent pixels outright rather than blending over them, so every pixel holds
            // exactly shadow.color, alpha included.
            canvas.DrawColor(shadow.color, SKBlendMode.Src);
            // Composites the solid-color layer onto the silhouette with SrcIn, so each result is
            // the color times the silhouette alpha. A pixel with silhouette alpha 1 gets the full
            // shadow color, and a blurred edge pixel with alpha 0.25 gets a quarter of it. Pixels
            // outside the silhouette stay transparent, so the shadow takes the blurred droplet's
            // shape in the chosen color.
            canvas.Restore();
            // Releases the copy's native resources once the layer that used it has been restored.
            // No later step refers to shadowPaint.
            shadowPaint.Dispose();
            // Closes the outer layer. The tinted shadow is composited onto the canvas using
            // layerPaint, and the translation by the shadow offset is discarded. The canvas matrix
            // is back to what it was on entry.
            canvas.Restore();
            // Explicit Fill style for the foreground draw, so the two contours are filled using
            // the winding result described above. A stroke style would instead outline both
            // circles and the vertical edge, and the hollow and solid halves would look the same.
            contrastPaint.Style = SKPaintStyle.Fill;
            // The foreground color is always white, whatever buttonHighlighted is. The highlighted
            // and normal states therefore differ only in the shadow drawn underneath.
            contrastPaint.Color = Helpers.ColorWhite;
            // Draws the unblurred white icon at the original frame position. Because it comes
            // after the shadow layer is restored, the shadow always ends up beneath it. In the
            // highlighted state, the white glow surrounds a white shape with the same outline.
            canvas.DrawPath(contrastDropletPath, contrastPaint);
        }
    }
}
