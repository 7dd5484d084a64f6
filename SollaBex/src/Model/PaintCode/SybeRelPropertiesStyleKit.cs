/*
 * Draws a scalable icon onto a SkiaSharp canvas: a filled rounded rectangle with closed shapes cut
 * out of it, in a colour given as red, green and blue fractions, with a shadow that is only
 * visible when showShadow is true. Every path point is a fixed fraction of the caller's frame, so
 * the icon stretches to any frame size. The method borrows a path and a fill paint from
 * PaintResources instead of allocating them, resets both before use, and disposes only its own
 * clone of the paint. The shadow is drawn first into a translated layer and coloured there, then
 * the icon is filled at the untranslated position on top of it.
 */
using System;
using SkiaSharp;

namespace SollaBex.Model.PaintCode {
    public partial class SybeRelPropertiesStyleKit {
        /// <summary>
        /// The r, g and b arguments are fractions multiplied by 255 and cast to byte, so 1.0 gives
        /// 255 and 0.5 gives 127, since the cast drops the fraction of 127.5; b comes last, after
        /// showShadow. The icon is always drawn at full alpha. Each SaveLayer below is paired with
        /// a Restore, so the canvas matrix and save count are the same on return as on entry.
        /// </summary>
        public static  void drawWhiteBalance_Auto( SKCanvas canvas, SKRect frame, float r, float g, bool showShadow, float b) {
            // Color Declarations
            SKColor iconColor = Helpers.ColorFromArgb(255, (byte)(r * 255), (byte)(g * 255), (byte)(b * 255));

            // Pen Declarations
            var fillPaint = PaintResources.FillPaint;

            // Shadow Declarations
            PaintCodeShadow visibleShadow = PaintResources.SoftShadow.get(PaintCodeColor.colorByChangingAlpha(Helpers.ColorBlack, 191), 1, 1, 0);
            // With showShadow false this shadow is still drawn, but its colour has alpha 0, so the
            // shadow steps leave no visible pixels even though its offset and blur still pass
            // through the same layers.
            PaintCodeShadow hiddenShadow = PaintResources.HardShadow.get(PaintCodeColor.colorByChangingAlpha(Helpers.ColorBlack, 0), 3, 3, 5);
            // Either way the same shadow steps below run; only the colour, offset and blur differ.
            PaintCodeShadow shadow = (showShadow) ? visibleShadow : hiddenShadow;

            // Rectangle Drawing
            SKRect whiteBalanceAuto= new SKRect() { Left = frame.Left + (float)Math.Floor((frame.Width - 134.78f) * 0.5f - 0.11f) + 0.61f, Top = frame.Top + (float)Math.Floor((frame.Height - 80.43f) * 0.50002f - 0.28f) + 0.78f, Right = frame.Left + (float)Math.Floor((frame.Width - 134.78f) * 0.5f - 0.11f) + 0.61f + 134.78f, Bottom = frame.Top + (float)Math.Floor((frame.Height - 80.43f) * 0.50002f - 0.28f) + 0.78f + 80.43f };

            // The path object comes from PaintResources rather than being created here, so it can
            // hold subpaths from earlier drawing; it is not disposed at the end of this method.
            SKPath wHITE_BALANCE_AUTOPath = PaintResources.OutlinePath;

            // Reset empties the borrowed path; without it the new subpaths would be appended to
            // whatever it already held and those would be filled too.
            wHITE_BALANCE_AUTOPath.Reset();
            // Every point is frame.Left plus a fraction of frame.Width and frame.Top plus a
            // fraction of frame.Height, so the shape stretches independently in x and y. For a
            // frame at 0,0 that is 276 by 138, this start point is 276 × 0.77175 ≈ 213.0 across
            // and 138 × 0.43841 ≈ 60.5 down. This first subpath runs clockwise on screen: round
            // its curved right side, left along the bottom, then up and back to the start.
            wHITE_BALANCE_AUTOPath.MoveTo(frame.Left + frame.Width * 0.77175f, frame.Top + frame.Height * 0.43841f);
            wHITE_BALANCE_AUTOPath.CubicTo(frame.Left + frame.Width * 0.77174f, frame.Top + frame.Height * 0.43841f, frame.Left + frame.Width * 0.79348f, frame.Top + frame.Height * 0.44565f, frame.Left + frame.Width * 0.79348f, frame.Top + frame.Height * 0.46014f);
            wHITE_BALANCE_AUTOPath.CubicTo(frame.Left + frame.Width * 0.79348f, frame.Top + frame.Height * 0.47464f, frame.Left + frame.Width * 0.77174f, frame.Top + frame.Height * 0.48188f, frame.Left + frame.Width * 0.77174f, frame.Top + frame.Height * 0.48188f);
            wHITE_BALANCE_AUTOPath.LineTo(frame.Left + frame.Width * 0.74275f, frame.Top + frame.Height * 0.48188f);
            wHITE_BALANCE_AUTOPath.LineTo(frame.Left + frame.Width * 0.74275f, frame.Top + frame.Height * 0.43841f);
            wHITE_BALANCE_AUTOPath.LineTo(frame.Left + frame.Width * 0.77174f, frame.Top + frame.Height * 0.43841f);
            // The last tiny step lands exactly on the start point before Close, so the outline
            // shuts without a gap; the later subpaths end the same way.
            wHITE_BALANCE_AUTOPath.LineTo(frame.Left + frame.Width * 0.77175f, frame.Top + frame.Height * 0.43841f);
            wHITE_BALANCE_AUTOPath.Close();
            // This subpath goes out along one curve and returns almost along the same line, so it
            // encloses almost no area.
            wHITE_BALANCE_AUTOPath.MoveTo(frame.Left + frame.Width * 0.74276f, frame.Top + frame.Height * 0.49638f);
            wHITE_BALANCE_AUTOPath.CubicTo(frame.Left + frame.Width * 0.74275f, frame.Top + frame.Height * 0.49638f, frame.Left + frame.Width * 0.80272f, frame.Top + frame.Height * 0.49671f, frame.Left + frame.Width * 0.80585f, frame.Top + frame.Height * 0.49766f);
            wHITE_BALANCE_AUTOPath.CubicTo(frame.Left + frame.Width * 0.80276f, frame.Top + frame.Height * 0.49719f, frame.Left + frame.Width * 0.74275f, frame.Top + frame.Height * 0.49638f, frame.Left + frame.Width * 0.74275f, frame.Top + frame.Height * 0.49638f);
            wHITE_BALANCE_AUTOPath.LineTo(frame.Left + frame.Width * 0.74276f, frame.Top + frame.Height * 0.49638f);
            wHITE_BALANCE_AUTOPath.Close();
            // This subpath encloses the first one and the later one that starts at 0.7759 across.
            // It runs counterclockwise on screen: left along the top, down the left edge, right
            // along the bottom and back up around two bulges on the right. Its direction is
            // opposite to the rounded rectangle drawn last and to the two small subpaths inside
            // it, which decides which regions end up filled.
            wHITE_BALANCE_AUTOPath.MoveTo(frame.Left + frame.Width * 0.78623f, frame.Top + frame.Height * 0.39493f);
            wHITE_BALANCE_AUTOPath.LineTo(frame.Left + frame.Width * 0.69928f, frame.Top + frame.Height * 0.39493f);
            wHITE_BALANCE_AUTOPath.CubicTo(frame.Left + frame.Width * 0.69928f, frame.Top + frame.Height * 0.39493f, frame.Left + frame.Width * 0.69928f, frame.Top + frame.Height * 0.40097f, frame.Left + frame.Width * 0.69928f, frame.Top + frame.Height * 0.41096f);
            wHITE_BALANCE_AUTOPath.CubicTo(frame.Left + frame.Width * 0.69928f, frame.Top + frame.Height * 0.42118f, frame.Left + frame.Width * 0.69928f, frame.Top + frame.Height * 0.43553f, frame.Left + frame.Width * 0.69928f, frame.Top + frame.Height * 0.45178f);
            wHITE_BALANCE_AUTOPath.CubicTo(frame.Left + frame.Width * 0.69928f, frame.Top + frame.Height * 0.51181f, frame.Left + frame.Width * 0.69928f, frame.Top + frame.Height * 0.59783f, frame.Left + frame.Width * 0.69928f, frame.Top + frame.Height * 0.59783f);
            wHITE_BALANCE_AUTOPath.LineTo(frame.Left + frame.Width * 0.78623f, frame.Top + frame.Height * 0.59783f);
            wHITE_BALANCE_AUTOPath.CubicTo(frame.Left + frame.Width * 0.78623f, frame.Top + frame.Height * 0.59783f, frame.Left + frame.Width * 0.8442f, frame.Top + frame.Height * 0.59058f, frame.Left + frame.Width * 0.8442f, frame.Top + frame.Height * 0.5471f);
            // Here the outline reaches the junction of the two right-hand bulges, the same point
            // the near-zero-area subpath turns back at.
            wHITE_BALANCE_AUTOPath.CubicTo(frame.Left + frame.Width * 0.8442f, frame.Top + frame.Height * 0.51294f, frame.Left + frame.Width * 0.81736f, frame.Top + frame.Height * 0.50114f, frame.Left + frame.Width * 0.80585f, frame.Top + frame.Height * 0.49766f);
            wHITE_BALANCE_AUTOPath.CubicTo(frame.Left + frame.Width * 0.81585f, frame.Top + frame.Height * 0.49918f, frame.Left + frame.Width * 0.83696f, frame.Top + frame.Height * 0.49715f, frame.Left + frame.Width * 0.83696f, frame.Top + frame.Height * 0.4529f);
            wHITE_BALANCE_AUTOPath.CubicTo(frame.Left + frame.Width * 0.83696f, frame.Top + frame.Height * 0.39493f, frame.Left + frame.Width * 0.78623f, frame.Top + frame.Height * 0.39493f, frame.Left + frame.Width * 0.78624f, frame.Top + frame.Height * 0.39493f);
            wHITE_BALANCE_AUTOPath.LineTo(frame.Left + frame.Width * 0.78623f, frame.Top + frame.Height * 0.39493f);
            wHITE_BALANCE_AUTOPath.Close();
            // This small shape lies inside the subpath that starts at 0.28623 across and runs
            // clockwise on screen, the same direction as the rounded rectangle, so it is filled
            // again inside the region that the enclosing subpath cuts out.
            wHITE_BALANCE_AUTOPath.MoveTo(frame.Left + frame.Width * 0.2645f, frame.Top + frame.Height * 0.45292f);
            wHITE_BALANCE_AUTOPath.CubicTo(frame.Left + frame.Width * 0.26449f, frame.Top + frame.Height * 0.4529f, frame.Left + frame.Width * 0.28623f, frame.Top + frame.Height * 0.52536f, frame.Left + frame.Width * 0.28623f, frame.Top + frame.Height * 0.52536f);
            wHITE_BALANCE_AUTOPath.LineTo(frame.Left + frame.Width * 0.23551f, frame.Top + frame.Height * 0.52536f);
            wHITE_BALANCE_AUTOPath.CubicTo(frame.Left + frame.Width * 0.23551f, frame.Top + frame.Height * 0.52536f, frame.Left + frame.Width * 0.26394f, frame.Top + frame.Height * 0.45429f, frame.Left + frame.Width * 0.26448f, frame.Top + frame.Height * 0.45292f);
            wHITE_BALANCE_AUTOPath.LineTo(frame.Left + frame.Width * 0.2645f, frame.Top + frame.Height * 0.45292f);
            wHITE_BALANCE_AUTOPath.Close();
            // A zigzag outline made only of straight segments; it travels leftward across its top
            // points at 0.39493 down and rightward across its bottom points at 0.59783 down, so it
            // runs counterclockwise on screen and is cut out of the rounded rectangle.
            wHITE_BALANCE_AUTOPath.MoveTo(frame.Left + frame.Width * 0.66304f, frame.Top + frame.Height * 0.39493f);
            wHITE_BALANCE_AUTOPath.LineTo(frame.Left + frame.Width * 0.61232f, frame.Top + frame.Height * 0.39493f);
            wHITE_BALANCE_AUTOPath.LineTo(frame.Left + frame.Width * 0.57609f, frame.Top + frame.Height * 0.53261f);
            wHITE_BALANCE_AUTOPath.LineTo(frame.Left + frame.Width * 0.53986f, frame.Top + frame.Height * 0.39493f);
            wHITE_BALANCE_AUTOPath.LineTo(frame.Left + frame.Width * 0.48913f, frame.Top + frame.Height * 0.39493f);
            wHITE_BALANCE_AUTOPath.LineTo(frame.Left + frame.Width * 0.4529f, frame.Top + frame.Height * 0.53261f);
            wHITE_BALANCE_AUTOPath.LineTo(frame.Left + frame.Width * 0.42391f, frame.Top + frame.Height * 0.39493f);
            wHITE_BALANCE_AUTOPath.LineTo(frame.Left + frame.Width * 0.37319f, frame.Top + frame.Height * 0.39493f);
            wHITE_BALANCE_AUTOPath.LineTo(frame.Left + frame.Width * 0.42391f, frame.Top + frame.Height * 0.59783f);
            wHITE_BALANCE_AUTOPath.LineTo(frame.Left + frame.Width * 0.47464f, frame.Top + frame.Height * 0.59783f);
            wHITE_BALANCE_AUTOPath.LineTo(frame.Left + frame.Width * 0.51087f, frame.Top + frame.Height * 0.46739f);
            wHITE_BALANCE_AUTOPath.LineTo(frame.Left + frame.Width * 0.55435f, frame.Top + frame.Height * 0.59783f);
            wHITE_BALANCE_AUTOPath.LineTo(frame.Left + frame.Width * 0.60507f, frame.Top + frame.Height * 0.59783f);
            wHITE_BALANCE_AUTOPath.LineTo(frame.Left + frame.Width * 0.66304f, frame.Top + frame.Height * 0.39493f);
            wHITE_BALANCE_AUTOPath.Close();
            // Like the first subpath, this one sits inside the subpath that starts at 0.78623
            // across and runs clockwise on screen, so it is filled inside that cut-out.
            wHITE_BALANCE_AUTOPath.MoveTo(frame.Left + frame.Width * 0.7759f, frame.Top + frame.Height * 0.52174f);
            wHITE_BALANCE_AUTOPath.CubicTo(frame.Left + frame.Width * 0.77588f, frame.Top + frame.Height * 0.52174f, frame.Left + frame.Width * 0.80072f, frame.Top + frame.Height * 0.52899f, frame.Left + frame.Width * 0.80072f, frame.Top + frame.Height * 0.54348f);
            wHITE_BALANCE_AUTOPath.CubicTo(frame.Left + frame.Width * 0.80072f, frame.Top + frame.Height * 0.55797f, frame.Left + frame.Width * 0.77588f, frame.Top + frame.Height * 0.56522f, frame.Left + frame.Width * 0.77588f, frame.Top + frame.Height * 0.56522f);
            wHITE_BALANCE_AUTOPath.LineTo(frame.Left + frame.Width * 0.74275f, frame.Top + frame.Height * 0.56522f);
            wHITE_BALANCE_AUTOPath.LineTo(frame.Left + frame.Width * 0.74275f, frame.Top + frame.Height * 0.52174f);
            wHITE_BALANCE_AUTOPath.LineTo(frame.Left + frame.Width * 0.77588f, frame.Top + frame.Height * 0.52174f);
            wHITE_BALANCE_AUTOPath.LineTo(frame.Left + frame.Width * 0.7759f, frame.Top + frame.Height * 0.52174f);
            wHITE_BALANCE_AUTOPath.Close();
            // Runs counterclockwise on screen, like the zigzag: left along the top edge, down a
            // curved left side, right along the bottom with a raised notch between 0.22101 and
            // 0.30072 across, then back up a single curve to the start.
            wHITE_BALANCE_AUTOPath.MoveTo(frame.Left + frame.Width * 0.28623f, frame.Top + frame.Height * 0.40217f);
            wHITE_BALANCE_AUTOPath.LineTo(frame.Left + frame.Width * 0.23551f, frame.Top + frame.Height * 0.40217f);
            wHITE_BALANCE_AUTOPath.CubicTo(frame.Left + frame.Width * 0.23551f, frame.Top + frame.Height * 0.40217f, frame.Left + frame.Width * 0.23521f, frame.Top + frame.Height * 0.40291f, frame.Left + frame.Width * 0.23464f, frame.Top + frame.Height * 0.4043f);
            wHITE_BALANCE_AUTOPath.CubicTo(frame.Left + frame.Width * 0.23336f, frame.Top + frame.Height * 0.40745f, frame.Left + frame.Width * 0.23071f, frame.Top + frame.Height * 0.41394f, frame.Left + frame.Width * 0.22714f, frame.Top + frame.Height * 0.42272f);
            wHITE_BALANCE_AUTOPath.CubicTo(frame.Left + frame.Width * 0.21902f, frame.Top + frame.Height * 0.44265f, frame.Left + frame.Width * 0.2061f, frame.Top + frame.Height * 0.47435f, frame.Left + frame.Width * 0.19348f, frame.Top + frame.Height * 0.50533f);
            wHITE_BALANCE_AUTOPath.CubicTo(frame.Left + frame.Width * 0.1743f, frame.Top + frame.Height * 0.5524f, frame.Left + frame.Width * 0.1558f, frame.Top + frame.Height * 0.59783f, frame.Left + frame.Width * 0.1558f, frame.Top + frame.Height * 0.59783f);
            wHITE_BALANCE_AUTOPath.LineTo(frame.Left + frame.Width * 0.20652f, frame.Top + frame.Height * 0.59783f);
            wHITE_BALANCE_AUTOPath.LineTo(frame.Left + frame.Width * 0.22101f, frame.Top + frame.Height * 0.56884f);
            wHITE_BALANCE_AUTOPath.LineTo(frame.Left + frame.Width * 0.30072f, frame.Top + frame.Height * 0.56884f);
            wHITE_BALANCE_AUTOPath.LineTo(frame.Left + frame.Width * 0.31522f, frame.Top + frame.Height * 0.59783f);
            wHITE_BALANCE_AUTOPath.LineTo(frame.Left + frame.Width * 0.36594f, frame.Top + frame.Height * 0.59783f);
            wHITE_BALANCE_AUTOPath.CubicTo(frame.Left + frame.Width * 0.36594f, frame.Top + frame.Height * 0.59783f, frame.Left + frame.Width * 0.28623f, frame.Top + frame.Height * 0.40217f, frame.Left + frame.Width * 0.28624f, frame.Top + frame.Height * 0.40218f);
            wHITE_BALANCE_AUTOPath.LineTo(frame.Left + frame.Width * 0.28623f, frame.Top + frame.Height * 0.40217f);
            wHITE_BALANCE_AUTOPath.Close();
            // The last subpath is a rounded rectangle from 0.05072 to 0.94928 across and 0.2319 to
            // 0.76812 down, enclosing all the others, and it runs clockwise on screen from near
            // the top-right corner down the right edge. Because the enclosed shapes wind the other
            // way and their small inner shapes wind this way again, the result is the same under
            // nonzero or even-odd filling: the rectangle is solid, the larger shapes are holes in
            // it, and the small inner shapes are solid inside those holes.
            wHITE_BALANCE_AUTOPath.MoveTo(frame.Left + frame.Width * 0.925f, frame.Top + frame.Height * 0.23427f);
            wHITE_BALANCE_AUTOPath.LineTo(frame.Left + frame.Width * 0.9264f, frame.Top + frame.Height * 0.23461f);
            wHITE_BALANCE_AUTOPath.CubicTo(frame.Left + frame.Width * 0.93577f, frame.Top + frame.Height * 0.23802f, frame.Left + frame.Width * 0.94315f, frame.Top + frame.Height * 0.24541f, frame.Left + frame.Width * 0.94656f, frame.Top + frame.Height * 0.25478f);
            wHITE_BALANCE_AUTOPath.CubicTo(frame.Left + frame.Width * 0.94928f, frame.Top + frame.Height * 0.26336f, frame.Left + frame.Width * 0.94928f, frame.Top + frame.Height * 0.27134f, frame.Left + frame.Width * 0.94928f, frame.Top + frame.Height * 0.28728f);
            wHITE_BALANCE_AUTOPath.LineTo(frame.Left + frame.Width * 0.94928f, frame.Top + frame.Height * 0.71273f);
            wHITE_BALANCE_AUTOPath.CubicTo(frame.Left + frame.Width * 0.94928f, frame.Top + frame.Height * 0.72868f, frame.Left + frame.Width * 0.94928f, frame.Top + frame.Height * 0.73665f, frame.Left + frame.Width * 0.9469f, frame.Top + frame.Height * 0.74384f);
            wHITE_BALANCE_AUTOPath.LineTo(frame.Left + frame.Width * 0.94656f, frame.Top + frame.Height * 0.74524f);
            wHITE_BALANCE_AUTOPath.CubicTo(frame.Left + frame.Width * 0.94315f, frame.Top + frame.Height * 0.75461f, frame.Left + frame.Width * 0.93577f, frame.Top + frame.Height * 0.76199f, frame.Left + frame.Width * 0.9264f, frame.Top + frame.Height * 0.7654f);
            wHITE_BALANCE_AUTOPath.CubicTo(frame.Left + frame.Width * 0.91781f, frame.Top + frame.Height * 0.76812f, frame.Left + frame.Width * 0.90984f, frame.Top + frame.Height * 0.76812f, frame.Left + frame.Width * 0.89389f, frame.Top + frame.Height * 0.76812f);
            // For the 276 by 138 frame this bottom edge lies at 138 × 0.76812 ≈ 106.0 down and
            // runs from about 246.7 back to about 29.3 across.
            wHITE_BALANCE_AUTOPath.LineTo(frame.Left + frame.Width * 0.10611f, frame.Top + frame.Height * 0.76812f);
            wHITE_BALANCE_AUTOPath.CubicTo(frame.Left + frame.Width * 0.09016f, frame.Top + frame.Height * 0.76812f, frame.Left + frame.Width * 0.08219f, frame.Top + frame.Height * 0.76812f, frame.Left + frame.Width * 0.075f, frame.Top + frame.Height * 0.76574f);
            wHITE_BALANCE_AUTOPath.LineTo(frame.Left + frame.Width * 0.0736f, frame.Top + frame.Height * 0.7654f);
            wHITE_BALANCE_AUTOPath.CubicTo(frame.Left + frame.Width * 0.06423f, frame.Top + frame.Height * 0.76199f, frame.Left + frame.Width * 0.05685f, frame.Top + frame.Height * 0.75461f, frame.Left + frame.Width * 0.05344f, frame.Top + frame.Height * 0.74524f);
            wHITE_BALANCE_AUTOPath.CubicTo(frame.Left + frame.Width * 0.05072f, frame.Top + frame.Height * 0.73665f, frame.Left + frame.Width * 0.05072f, frame.Top + frame.Height * 0.72868f, frame.Left + frame.Width * 0.05072f, frame.Top + frame.Height * 0.71273f);
            wHITE_BALANCE_AUTOPath.LineTo(frame.Left + frame.Width * 0.05072f, frame.Top + frame.Height * 0.28728f);
            wHITE_BALANCE_AUTOPath.CubicTo(frame.Left + frame.Width * 0.05072f, frame.Top + frame.Height * 0.27134f, frame.Left + frame.Width * 0.05072f, frame.Top + frame.Height * 0.26336f, frame.Left + frame.Width * 0.0531f, frame.Top + frame.Height * 0.25617f);
            wHITE_BALANCE_AUTOPath.LineTo(frame.Left + frame.Width * 0.05344f, frame.Top + frame.Height * 0.25478f);
            wHITE_BALANCE_AUTOPath.CubicTo(frame.Left + frame.Width * 0.05685f, frame.Top + frame.Height * 0.24541f, frame.Left + frame.Width * 0.06423f, frame.Top + frame.Height * 0.23802f, frame.Left + frame.Width * 0.0736f, frame.Top + frame.Height * 0.23461f);
            wHITE_BALANCE_AUTOPath.CubicTo(frame.Left + frame.Width * 0.08219f, frame.Top + frame.Height * 0.2319f, frame.Left + frame.Width * 0.09016f, frame.Top + frame.Height * 0.2319f, frame.Left + frame.Width * 0.10611f, frame.Top + frame.Height * 0.2319f);
            wHITE_BALANCE_AUTOPath.LineTo(frame.Left + frame.Width * 0.89389f, frame.Top + frame.Height * 0.2319f);
            wHITE_BALANCE_AUTOPath.CubicTo(frame.Left + frame.Width * 0.90984f, frame.Top + frame.Height * 0.2319f, frame.Left + frame.Width * 0.91781f, frame.Top + frame.Height * 0.2319f, frame.Left + frame.Width * 0.925f, frame.Top + frame.Height * 0.23427f);
            wHITE_BALANCE_AUTOPath.Close();

            // fillPaint is a shared paint from PaintResources, so it is reset to drop settings
            // left over from other drawing code before it is configured.
            fillPaint.Reset();
            // Anti-aliasing is set before the clone is made, so it applies to the shadow pass as
            // well as the icon fill.
            fillPaint.IsAntialias = true;
            // Helpers.PaintWithAlpha(255) supplies the paint the outer layer is saved with; that
            // layer receives the shadow and is composited onto the canvas when it is restored.
            var saveAlpha = Helpers.PaintWithAlpha(255);
                // Saving a layer also saves the matrix, so the translation below lasts only until
                // the matching Restore.
                canvas.SaveLayer(saveAlpha);
                // Shifts the shadow by its dx and dy; the icon is drawn after the outer Restore
                // and so keeps the frame's own position.
                canvas.Translate(shadow.dx, shadow.dy);

                // A clone takes the blur, so the shared fillPaint keeps no blur filter for the
                // icon pass.
                var shadowPen = fillPaint.Clone();
                shadow.setBlurOfPaint(shadowPen);

                // This draw only lays down the path's coverage in the layer; its colour is
                // replaced in the next steps, so the colour the reset paint carries never shows.
                canvas.DrawPath(wHITE_BALANCE_AUTOPath, shadowPen);

                // Set blending mode to source in, so the shadow color is clipped to the path
                shadowPen.BlendMode = SKBlendMode.SrcIn;

                // The inner layer is saved with the SrcIn paint, so when it is restored its pixels
                // survive only where the path coverage from the previous draw exists, scaled by
                // that coverage.
                canvas.SaveLayer(shadowPen);
                // Src mode fills the whole inner layer with shadow.color regardless of what it
                // held; with the hidden shadow that colour has alpha 0, so the clipped result is
                // fully transparent.
                canvas.DrawColor(shadow.color, SKBlendMode.Src);
                // Restoring composites the shadow colour onto the outer layer through SrcIn,
                // replacing the path's pixels with the shadow colour and leaving the rest of that
                // layer empty.
                canvas.Restore();
                // Only the clone is disposed; fillPaint is shared and stays alive.
                shadowPen.Dispose();
                // This Restore moves the outer layer onto the canvas and undoes the translation,
                // so it has to come before the icon is drawn.
                canvas.Restore();

                // Icon
                fillPaint.Style = SKPaintStyle.Fill;
                // The fill colour is set after the shadow pass, so the shadow never takes the icon
                // colour.
                fillPaint.Color = iconColor;
                // Drawn last, so the icon sits over its shadow; fillPaint and the path are left
                // configured and undisposed, since both come from PaintResources.
                canvas.DrawPath(wHITE_BALANCE_AUTOPath, fillPaint);
        }
    }
}
