/*
 * Draws a toggle push button onto a SkiaSharp canvas, with every shape placed as a fraction of the
 * given frame. drawAFTogglePushButton turns its three flags into one shadow, a background color
 * and a fill color. It then draws one of two lock outlines (chosen by toggleAfOn), a centered
 * circular background over it, and finally a circular ring. Each lock outline and the ring are
 * drawn twice: first as a blurred, offset silhouette tinted with the shadow color inside nested
 * canvas layers, then as a plain fill on top. All paths and the main paint are shared objects
 * taken from ShadowedButtonCache, so each one is reset before it is rebuilt or reconfigured, and
 * later shapes cover earlier ones.
 */
using System;
using SkiaSharp;

namespace SollaBex.Model.PaintCode
{
    /// <summary>
    /// A skia sharp helper class for drawing the PaintCode design
    /// </summary>
    public partial class SybeRelStyleKit
    {

        /// <summary>
        /// Renders the whole button into frame and returns nothing. Every SaveLayer below is paired
        /// with a Restore, so the canvas save stack and matrix end as they began.
        /// toggleButtonEnabled picks the background color, toggleButtonOn picks the shadow and the
        /// fill color, and toggleAfOn picks which lock outline is drawn.
        /// </summary>
        public static void drawAFTogglePushButton(SKCanvas canvas, SKRect frame, bool toggleButtonEnabled, bool toggleButtonOn, bool toggleAfOn)
        {
            // General Declarations
            SKPaint identityPaint = ShadowedButtonCache.PrimaryPaint;

            // Colors
            SKColor fillColor = Helpers.ColorFromArgb(255, 255, 255, 255);
            // Gray fill used for the lock outline and the ring when toggleButtonOn is false; white
            // fillColor is used when it is true.
            SKColor toggleButtonOnColor = Helpers.ColorFromArgb(255, 200, 200, 200);
            // Background for the disabled state; its first component is 128, where the fill colors
            // have 255.
            SKColor toggleButtonDisabledColor = Helpers.ColorFromArgb(128, 128, 128, 128);
            // Background for the enabled state; its first component is 0.
            SKColor toggleButtonOffColor = Helpers.ColorFromArgb(0, 255, 255, 255);

            // Shadows
            PaintCodeShadow shadow6 = ShadowedButtonCache.PrimaryShadow.get(fillColor, 0, 0, 5);
            // Shadow used when the button is off, built from black passed through
            // colorByChangingAlpha with 0.
            PaintCodeShadow shadow5 = ShadowedButtonCache.SecondaryShadow.get(PaintCodeColor.colorByChangingAlpha(Helpers.ColorBlack, 0), 3, 3, 5);

            // Local Colors
            PaintCodeShadow toggleShadow = toggleButtonOn == true ? shadow6 : shadow5;
            // Enabled selects toggleButtonOffColor rather than a color named for the enabled
            // state; disabled selects the half gray.
            SKColor toggleBackgroundColor = toggleButtonEnabled == true ? toggleButtonOffColor : toggleButtonDisabledColor;
            // Exact negation of toggleAfOn, so the two branches below exclude each other and each
            // call draws exactly one lock outline.
            bool lockOffValue = !toggleAfOn;
            // Shared by the lock outline fill and the ring fill: white when the button is on, gray
            // 200 when it is off.
            SKColor lockOn_fillColor_colorValue = toggleButtonOn == true ? fillColor : toggleButtonOnColor;



            if (lockOffValue) {
                // lockOffFrame
                SKRect lockOffFrame = new SKRect(frame.Left + 12, frame.Top + 23, frame.Left + 59, frame.Top + 47);


                // lockOffGroup
                {
                    // lockOffLockOffPath
                    SKPath lockOffLockOffPath = ShadowedButtonCache.FirstPath;
                    // FirstPath is a cached instance reused across calls; without Reset the new
                    // contours would be appended to the previous call's contours and drawn
                    // together.
                    lockOffLockOffPath.Reset();
                    // Every point is frame.Left or frame.Top plus a fraction of Width or Height,
                    // so the outline stretches with the frame, unevenly if the frame is not
                    // square. For a 70 by 70 frame at the origin, this first contour spans about x
                    // 12 to 40 and y 23 to 47.
                    lockOffLockOffPath.MoveTo(frame.Left + frame.Width * 0.18130f, frame.Top + frame.Height * 0.66987f);
                    lockOffLockOffPath.CubicTo(frame.Left + frame.Width * 0.17820f, frame.Top + frame.Height * 0.66909f, frame.Left + frame.Width * 0.17471f, frame.Top + frame.Height * 0.66787f, frame.Left + frame.Width * 0.17354f, frame.Top + frame.Height * 0.66716f);
                    lockOffLockOffPath.CubicTo(frame.Left + frame.Width * 0.17196f, frame.Top + frame.Height * 0.66620f, frame.Left + frame.Width * 0.17142f, frame.Top + frame.Height * 0.62551f, frame.Left + frame.Width * 0.17143f, frame.Top + frame.Height * 0.50575f);
                    lockOffLockOffPath.CubicTo(frame.Left + frame.Width * 0.17143f, frame.Top + frame.Height * 0.35010f, frame.Left + frame.Width * 0.17154f, frame.Top + frame.Height * 0.34546f, frame.Left + frame.Width * 0.17500f, frame.Top + frame.Height * 0.33988f);
                    lockOffLockOffPath.CubicTo(frame.Left + frame.Width * 0.18173f, frame.Top + frame.Height * 0.32901f, frame.Left + frame.Width * 0.18571f, frame.Top + frame.Height * 0.32818f, frame.Left + frame.Width * 0.22775f, frame.Top + frame.Height * 0.32892f);
                    lockOffLockOffPath.CubicTo(frame.Left + frame.Width * 0.26875f, frame.Top + frame.Height * 0.32963f, frame.Left + frame.Width * 0.27344f, frame.Top + frame.Height * 0.33060f, frame.Left + frame.Width * 0.28346f, frame.Top + frame.Height * 0.34044f);
                    lockOffLockOffPath.CubicTo(frame.Left + frame.Width * 0.29088f, frame.Top + frame.Height * 0.34771f, frame.Left + frame.Width * 0.29235f, frame.Top + frame.Height * 0.35133f, frame.Left + frame.Width * 0.33482f, frame.Top + frame.Height * 0.46735f);
                    lockOffLockOffPath.CubicTo(frame.Left + frame.Width * 0.35594f, frame.Top + frame.Height * 0.52505f, frame.Left + frame.Width * 0.37337f, frame.Top + frame.Height * 0.57009f, frame.Left + frame.Width * 0.37407f, frame.Top + frame.Height * 0.56879f);
                    lockOffLockOffPath.CubicTo(frame.Left + frame.Width * 0.37476f, frame.Top + frame.Height * 0.56750f, frame.Left + frame.Width * 0.39411f, frame.Top + frame.Height * 0.51717f, frame.Left + frame.Width * 0.41708f, frame.Top + frame.Height * 0.45696f);
                    lockOffLockOffPath.CubicTo(frame.Left + frame.Width * 0.45554f, frame.Top + frame.Height * 0.35611f, frame.Left + frame.Width * 0.45941f, frame.Top + frame.Height * 0.34688f, frame.Left + frame.Width * 0.46613f, frame.Top + frame.Height * 0.34000f);
                    lockOffLockOffPath.CubicTo(frame.Left + frame.Width * 0.47059f, frame.Top + frame.Height * 0.33544f, frame.Left + frame.Width * 0.47627f, frame.Top + frame.Height * 0.33177f, frame.Left + frame.Width * 0.48073f, frame.Top + frame.Height * 0.33056f);
                    lockOffLockOffPath.CubicTo(frame.Left + frame.Width * 0.48480f, frame.Top + frame.Height * 0.32946f, frame.Left + frame.Width * 0.50286f, frame.Top + frame.Height * 0.32858f, frame.Left + frame.Width * 0.52151f, frame.Top + frame.Height * 0.32858f);
                    lockOffLockOffPath.CubicTo(frame.Left + frame.Width * 0.55894f, frame.Top + frame.Height * 0.32857f, frame.Left + frame.Width * 0.56403f, frame.Top + frame.Height * 0.32974f, frame.Left + frame.Width * 0.57023f, frame.Top + frame.Height * 0.33982f);
                    lockOffLockOffPath.CubicTo(frame.Left + frame.Width * 0.57369f, frame.Top + frame.Height * 0.34544f, frame.Left + frame.Width * 0.57381f, frame.Top + frame.Height * 0.35046f, frame.Left + frame.Width * 0.57434f, frame.Top + frame.Height * 0.50002f);
                    lockOffLockOffPath.CubicTo(frame.Left + frame.Width * 0.57463f, frame.Top + frame.Height * 0.58494f, frame.Left + frame.Width * 0.57439f, frame.Top + frame.Height * 0.65703f, frame.Left + frame.Width * 0.57380f, frame.Top + frame.Height * 0.66023f);
                    lockOffLockOffPath.CubicTo(frame.Left + frame.Width * 0.57215f, frame.Top + frame.Height * 0.66920f, frame.Left + frame.Width * 0.56777f, frame.Top + frame.Height * 0.67057f, frame.Left + frame.Width * 0.54087f, frame.Top + frame.Height * 0.67057f);
                    lockOffLockOffPath.CubicTo(frame.Left + frame.Width * 0.52119f, frame.Top + frame.Height * 0.67057f, frame.Left + frame.Width * 0.51622f, frame.Top + frame.Height * 0.67002f, frame.Left + frame.Width * 0.51214f, frame.Top + frame.Height * 0.66740f);
                    lockOffLockOffPath.LineTo(frame.Left + frame.Width * 0.50721f, frame.Top + frame.Height * 0.66422f);
                    lockOffLockOffPath.LineTo(frame.Left + frame.Width * 0.50675f, frame.Top + frame.Height * 0.52435f);
                    lockOffLockOffPath.LineTo(frame.Left + frame.Width * 0.50628f, frame.Top + frame.Height * 0.38447f);
                    lockOffLockOffPath.LineTo(frame.Left + frame.Width * 0.45610f, frame.Top + frame.Height * 0.52381f);
                    lockOffLockOffPath.CubicTo(frame.Left + frame.Width * 0.42777f, frame.Top + frame.Height * 0.60245f, frame.Left + frame.Width * 0.40447f, frame.Top + frame.Height * 0.66448f, frame.Left + frame.Width * 0.40259f, frame.Top + frame.Height * 0.66621f);
                    lockOffLockOffPath.CubicTo(frame.Left + frame.Width * 0.39814f, frame.Top + frame.Height * 0.67033f, frame.Left + frame.Width * 0.39128f, frame.Top + frame.Height * 0.67148f, frame.Left + frame.Width * 0.37147f, frame.Top + frame.Height * 0.67143f);
                    lockOffLockOffPath.CubicTo(frame.Left + frame.Width * 0.35177f, frame.Top + frame.Height * 0.67138f, frame.Left + frame.Width * 0.34124f, frame.Top + frame.Height * 0.66930f, frame.Left + frame.Width * 0.33748f, frame.Top + frame.Height * 0.66472f);
                    lockOffLockOffPath.CubicTo(frame.Left + frame.Width * 0.33598f, frame.Top + frame.Height * 0.66289f, frame.Left + frame.Width * 0.31298f, frame.Top + frame.Height * 0.59889f, frame.Left + frame.Width * 0.28639f, frame.Top + frame.Height * 0.52250f);
                    lockOffLockOffPath.LineTo(frame.Left + frame.Width * 0.23803f, frame.Top + frame.Height * 0.38362f);
                    lockOffLockOffPath.LineTo(frame.Left + frame.Width * 0.23756f, frame.Top + frame.Height * 0.52392f);
                    lockOffLockOffPath.LineTo(frame.Left + frame.Width * 0.23709f, frame.Top + frame.Height * 0.66422f);
                    lockOffLockOffPath.LineTo(frame.Left + frame.Width * 0.23217f, frame.Top + frame.Height * 0.66740f);
                    lockOffLockOffPath.CubicTo(frame.Left + frame.Width * 0.22832f, frame.Top + frame.Height * 0.66988f, frame.Left + frame.Width * 0.22285f, frame.Top + frame.Height * 0.67065f, frame.Left + frame.Width * 0.20709f, frame.Top + frame.Height * 0.67093f);
                    lockOffLockOffPath.CubicTo(frame.Left + frame.Width * 0.19600f, frame.Top + frame.Height * 0.67112f, frame.Left + frame.Width * 0.18440f, frame.Top + frame.Height * 0.67065f, frame.Left + frame.Width * 0.18130f, frame.Top + frame.Height * 0.66987f);
                    lockOffLockOffPath.Close();
                    // A second, separate closed contour in the same path. Both contours are
                    // shadowed and filled together by a single DrawPath. At width 70 it covers
                    // about x 45.5 to 59.
                    lockOffLockOffPath.MoveTo(frame.Left + frame.Width * 0.66095f, frame.Top + frame.Height * 0.66983f);
                    lockOffLockOffPath.CubicTo(frame.Left + frame.Width * 0.64860f, frame.Top + frame.Height * 0.66673f, frame.Left + frame.Width * 0.64953f, frame.Top + frame.Height * 0.68031f, frame.Left + frame.Width * 0.64953f, frame.Top + frame.Height * 0.50238f);
                    lockOffLockOffPath.CubicTo(frame.Left + frame.Width * 0.64953f, frame.Top + frame.Height * 0.39506f, frame.Left + frame.Width * 0.65016f, frame.Top + frame.Height * 0.33974f, frame.Left + frame.Width * 0.65141f, frame.Top + frame.Height * 0.33745f);
                    lockOffLockOffPath.CubicTo(frame.Left + frame.Width * 0.65614f, frame.Top + frame.Height * 0.32875f, frame.Left + frame.Width * 0.65815f, frame.Top + frame.Height * 0.32857f, frame.Left + frame.Width * 0.74967f, frame.Top + frame.Height * 0.32857f);
                    lockOffLockOffPath.CubicTo(frame.Left + frame.Width * 0.82374f, frame.Top + frame.Height * 0.32857f, frame.Left + frame.Width * 0.83578f, frame.Top + frame.Height * 0.32894f, frame.Left + frame.Width * 0.83816f, frame.Top + frame.Height * 0.33129f);
                    lockOffLockOffPath.CubicTo(frame.Left + frame.Width * 0.84189f, frame.Top + frame.Height * 0.33495f, frame.Left + frame.Width * 0.84360f, frame.Top + frame.Height * 0.34763f, frame.Left + frame.Width * 0.84255f, frame.Top + frame.Height * 0.36374f);
                    lockOffLockOffPath.CubicTo(frame.Left + frame.Width * 0.84113f, frame.Top + frame.Height * 0.38555f, frame.Left + frame.Width * 0.84537f, frame.Top + frame.Height * 0.38423f, frame.Left + frame.Width * 0.77698f, frame.Top + frame.Height * 0.38423f);
                    lockOffLockOffPath.LineTo(frame.Left + frame.Width * 0.71887f, frame.Top + frame.Height * 0.38423f);
                    lockOffLockOffPath.LineTo(frame.Left + frame.Width * 0.71887f, frame.Top + frame.Height * 0.43090f);
                    lockOffLockOffPath.LineTo(frame.Left + frame.Width * 0.71887f, frame.Top + frame.Height * 0.47758f);
                    lockOffLockOffPath.LineTo(frame.Left + frame.Width * 0.77448f, frame.Top + frame.Height * 0.47758f);
                    lockOffLockOffPath.LineTo(frame.Left + frame.Width * 0.83009f, frame.Top + frame.Height * 0.47758f);
                    lockOffLockOffPath.LineTo(frame.Left + frame.Width * 0.83288f, frame.Top + frame.Height * 0.48288f);
                    lockOffLockOffPath.CubicTo(frame.Left + frame.Width * 0.83477f, frame.Top + frame.Height * 0.48647f, frame.Left + frame.Width * 0.83566f, frame.Top + frame.Height * 0.49336f, frame.Left + frame.Width * 0.83566f, frame.Top + frame.Height * 0.50430f);
                    lockOffLockOffPath.CubicTo(frame.Left + frame.Width * 0.83566f, frame.Top + frame.Height * 0.52040f, frame.Left + frame.Width * 0.83372f, frame.Top + frame.Height * 0.52926f, frame.Left + frame.Width * 0.82962f, frame.Top + frame.Height * 0.53182f);
                    lockOffLockOffPath.CubicTo(frame.Left + frame.Width * 0.82843f, frame.Top + frame.Height * 0.53257f, frame.Left + frame.Width * 0.80302f, frame.Top + frame.Height * 0.53319f, frame.Left + frame.Width * 0.77316f, frame.Top + frame.Height * 0.53321f);
                    lockOffLockOffPath.LineTo(frame.Left + frame.Width * 0.71887f, frame.Top + frame.Height * 0.53324f);
                    lockOffLockOffPath.LineTo(frame.Left + frame.Width * 0.71887f, frame.Top + frame.Height * 0.59937f);
                    lockOffLockOffPath.LineTo(frame.Left + frame.Width * 0.71887f, frame.Top + frame.Height * 0.66551f);
                    lockOffLockOffPath.LineTo(frame.Left + frame.Width * 0.71385f, frame.Top + frame.Height * 0.66787f);
                    lockOffLockOffPath.CubicTo(frame.Left + frame.Width * 0.70797f, frame.Top + frame.Height * 0.67064f, frame.Left + frame.Width * 0.66979f, frame.Top + frame.Height * 0.67205f, frame.Left + frame.Width * 0.66095f, frame.Top + frame.Height * 0.66983f);
                    lockOffLockOffPath.Close();

                    // Reset before cloning, so the shadow paint starts from default settings
                    // instead of inheriting a fill style and color. Only the alpha coverage of the
                    // shadow draw matters, because the tint step below replaces its color.
                    identityPaint.Reset();
                    identityPaint.IsAntialias = true;

                    
                    // Shadow pass. The outer layer collects the shadow on its own, so the blur and
                    // the tint affect only this layer until it is merged onto the canvas at the
                    // matching outer Restore.
                    using (var p = Helpers.PaintWithAlpha(255)) {
                        canvas.SaveLayer(p);
                        // The translation is part of the state saved by SaveLayer, so the outer
                        // Restore undoes it, and the plain fill afterwards lands at the unshifted
                        // position.
                        canvas.Translate(toggleShadow.dx, toggleShadow.dy);
                        // Separate copy, so the blur and the blend mode set here never reach
                        // identityPaint, which later draws the plain fill.
                        var lockOffShadowPaint = identityPaint.Clone();
                        toggleShadow.setBlurOfPaint(lockOffShadowPaint);
                        // Draws the blurred silhouette at the shadow offset. Its alpha is the
                        // coverage that the tint step keeps.
                        canvas.DrawPath(lockOffLockOffPath, lockOffShadowPaint);
                        // The same paint, now with SrcIn, becomes the inner layer's paint. When
                        // that layer is restored it is composited with SrcIn, so its color
                        // survives only where the silhouette already has alpha.
                        lockOffShadowPaint.BlendMode = SKBlendMode.SrcIn;
                        canvas.SaveLayer(lockOffShadowPaint);
                        // Src overwrites every pixel of the inner layer with the shadow color. The
                        // SrcIn composite on Restore then trims that flat color to the blurred
                        // silhouette, which tints the shadow.
                        canvas.DrawColor(toggleShadow.color, SKBlendMode.Src);
                        canvas.Restore();	// SKCanvas.Restore

                        // Disposed only after the inner Restore that composites the layer made
                        // with this paint.
                        lockOffShadowPaint.Dispose();

                        // Merges the tinted shadow onto the canvas and brings back the
                        // untranslated matrix.
                        canvas.Restore();	// SKCanvas.Restore
                    }

                    
                    // Plain fill drawn after the shadow, so it sits on top of it at the original
                    // position.
                    identityPaint.Style = SKPaintStyle.Fill;
                    identityPaint.Color = lockOn_fillColor_colorValue;
                    canvas.DrawPath(lockOffLockOffPath, identityPaint);



                } // lockOffGroup
            } // lockOff


            // Runs instead of the block above and uses the same shadow-then-fill sequence, but
            // with a different outline built in SecondPath.
            if (toggleAfOn) {
                // lockOnFrame
                SKRect lockOnFrame = new SKRect(frame.Left + 16, frame.Top + 23, frame.Left + 54.39f, frame.Top + 47.13f);


                // lockOnGroup
                {
                    // lockOnLockOnPath
                    SKPath lockOnLockOnPath = ShadowedButtonCache.SecondPath;
                    lockOnLockOnPath.Reset();
                    // First closed contour, traced clockwise on screen: up the left side, across
                    // the top, down the right side, and back along the bottom.
                    lockOnLockOnPath.MoveTo(frame.Left + frame.Width * 0.23292f, frame.Top + frame.Height * 0.67098f);
                    lockOnLockOnPath.CubicTo(frame.Left + frame.Width * 0.22365f, frame.Top + frame.Height * 0.66603f, frame.Left + frame.Width * 0.22478f, frame.Top + frame.Height * 0.66204f, frame.Left + frame.Width * 0.28147f, frame.Top + frame.Height * 0.49911f);
                    lockOnLockOnPath.CubicTo(frame.Left + frame.Width * 0.31048f, frame.Top + frame.Height * 0.41573f, frame.Left + frame.Width * 0.33568f, frame.Top + frame.Height * 0.34412f, frame.Left + frame.Width * 0.33748f, frame.Top + frame.Height * 0.33996f);
                    lockOnLockOnPath.CubicTo(frame.Left + frame.Width * 0.34206f, frame.Top + frame.Height * 0.32938f, frame.Left + frame.Width * 0.34802f, frame.Top + frame.Height * 0.32807f, frame.Left + frame.Width * 0.38782f, frame.Top + frame.Height * 0.32889f);
                    lockOnLockOnPath.CubicTo(frame.Left + frame.Width * 0.42069f, frame.Top + frame.Height * 0.32956f, frame.Left + frame.Width * 0.42563f, frame.Top + frame.Height * 0.33062f, frame.Left + frame.Width * 0.42945f, frame.Top + frame.Height * 0.33777f);
                    lockOnLockOnPath.CubicTo(frame.Left + frame.Width * 0.43054f, frame.Top + frame.Height * 0.33981f, frame.Left + frame.Width * 0.45576f, frame.Top + frame.Height * 0.41105f, frame.Left + frame.Width * 0.48550f, frame.Top + frame.Height * 0.49608f);
                    lockOnLockOnPath.CubicTo(frame.Left + frame.Width * 0.54332f, frame.Top + frame.Height * 0.66143f, frame.Left + frame.Width * 0.54469f, frame.Top + frame.Height * 0.66622f, frame.Left + frame.Width * 0.53568f, frame.Top + frame.Height * 0.67087f);
                    lockOnLockOnPath.CubicTo(frame.Left + frame.Width * 0.52919f, frame.Top + frame.Height * 0.67422f, frame.Left + frame.Width * 0.48353f, frame.Top + frame.Height * 0.67410f, frame.Left + frame.Width * 0.47544f, frame.Top + frame.Height * 0.67071f);
                    lockOnLockOnPath.CubicTo(frame.Left + frame.Width * 0.46955f, frame.Top + frame.Height * 0.66825f, frame.Left + frame.Width * 0.46906f, frame.Top + frame.Height * 0.66719f, frame.Left + frame.Width * 0.45706f, frame.Top + frame.Height * 0.63101f);
                    lockOnLockOnPath.LineTo(frame.Left + frame.Width * 0.44474f, frame.Top + frame.Height * 0.59385f);
                    lockOnLockOnPath.LineTo(frame.Left + frame.Width * 0.38073f, frame.Top + frame.Height * 0.59390f);
                    lockOnLockOnPath.LineTo(frame.Left + frame.Width * 0.31672f, frame.Top + frame.Height * 0.59395f);
                    lockOnLockOnPath.LineTo(frame.Left + frame.Width * 0.30501f, frame.Top + frame.Height * 0.63025f);
                    lockOnLockOnPath.CubicTo(frame.Left + frame.Width * 0.29555f, frame.Top + frame.Height * 0.65955f, frame.Left + frame.Width * 0.29244f, frame.Top + frame.Height * 0.66710f, frame.Left + frame.Width * 0.28887f, frame.Top + frame.Height * 0.66944f);
                    lockOnLockOnPath.CubicTo(frame.Left + frame.Width * 0.28287f, frame.Top + frame.Height * 0.67339f, frame.Left + frame.Width * 0.23966f, frame.Top + frame.Height * 0.67457f, frame.Left + frame.Width * 0.23292f, frame.Top + frame.Height * 0.67098f);
                    lockOnLockOnPath.Close();
                    // Second contour lies inside the first and runs the opposite way
                    // (counterclockwise). Under nonzero winding its area therefore nets to zero
                    // and stays unfilled, cutting a hole in the first contour.
                    lockOnLockOnPath.MoveTo(frame.Left + frame.Width * 0.42755f, frame.Top + frame.Height * 0.53836f);
                    lockOnLockOnPath.CubicTo(frame.Left + frame.Width * 0.42755f, frame.Top + frame.Height * 0.53605f, frame.Left + frame.Width * 0.38212f, frame.Top + frame.Height * 0.39993f, frame.Left + frame.Width * 0.38089f, frame.Top + frame.Height * 0.39856f);
                    lockOnLockOnPath.CubicTo(frame.Left + frame.Width * 0.38025f, frame.Top + frame.Height * 0.39784f, frame.Left + frame.Width * 0.36907f, frame.Top + frame.Height * 0.42931f, frame.Left + frame.Width * 0.35604f, frame.Top + frame.Height * 0.46848f);
                    lockOnLockOnPath.LineTo(frame.Left + frame.Width * 0.33235f, frame.Top + frame.Height * 0.53971f);
                    lockOnLockOnPath.LineTo(frame.Left + frame.Width * 0.37995f, frame.Top + frame.Height * 0.53971f);
                    lockOnLockOnPath.CubicTo(frame.Left + frame.Width * 0.40613f, frame.Top + frame.Height * 0.53971f, frame.Left + frame.Width * 0.42755f, frame.Top + frame.Height * 0.53910f, frame.Left + frame.Width * 0.42755f, frame.Top + frame.Height * 0.53836f);
                    lockOnLockOnPath.Close();
                    // Third contour, to the right of the other two, spanning about 0.586 to 0.777
                    // of the width; it is filled normally.
                    lockOnLockOnPath.MoveTo(frame.Left + frame.Width * 0.59742f, frame.Top + frame.Height * 0.67160f);
                    lockOnLockOnPath.CubicTo(frame.Left + frame.Width * 0.58523f, frame.Top + frame.Height * 0.66848f, frame.Left + frame.Width * 0.58614f, frame.Top + frame.Height * 0.68213f, frame.Left + frame.Width * 0.58614f, frame.Top + frame.Height * 0.50328f);
                    lockOnLockOnPath.CubicTo(frame.Left + frame.Width * 0.58614f, frame.Top + frame.Height * 0.39541f, frame.Left + frame.Width * 0.58676f, frame.Top + frame.Height * 0.33980f, frame.Left + frame.Width * 0.58800f, frame.Top + frame.Height * 0.33749f);
                    lockOnLockOnPath.CubicTo(frame.Left + frame.Width * 0.59267f, frame.Top + frame.Height * 0.32875f, frame.Left + frame.Width * 0.59465f, frame.Top + frame.Height * 0.32857f, frame.Left + frame.Width * 0.68504f, frame.Top + frame.Height * 0.32857f);
                    lockOnLockOnPath.CubicTo(frame.Left + frame.Width * 0.75819f, frame.Top + frame.Height * 0.32857f, frame.Left + frame.Width * 0.77007f, frame.Top + frame.Height * 0.32894f, frame.Left + frame.Width * 0.77243f, frame.Top + frame.Height * 0.33130f);
                    lockOnLockOnPath.CubicTo(frame.Left + frame.Width * 0.77611f, frame.Top + frame.Height * 0.33499f, frame.Left + frame.Width * 0.77780f, frame.Top + frame.Height * 0.34773f, frame.Left + frame.Width * 0.77676f, frame.Top + frame.Height * 0.36392f);
                    lockOnLockOnPath.CubicTo(frame.Left + frame.Width * 0.77536f, frame.Top + frame.Height * 0.38585f, frame.Left + frame.Width * 0.77955f, frame.Top + frame.Height * 0.38451f, frame.Left + frame.Width * 0.71201f, frame.Top + frame.Height * 0.38451f);
                    lockOnLockOnPath.LineTo(frame.Left + frame.Width * 0.65462f, frame.Top + frame.Height * 0.38451f);
                    lockOnLockOnPath.LineTo(frame.Left + frame.Width * 0.65462f, frame.Top + frame.Height * 0.43143f);
                    lockOnLockOnPath.LineTo(frame.Left + frame.Width * 0.65462f, frame.Top + frame.Height * 0.47835f);
                    lockOnLockOnPath.LineTo(frame.Left + frame.Width * 0.70954f, frame.Top + frame.Height * 0.47835f);
                    lockOnLockOnPath.LineTo(frame.Left + frame.Width * 0.76446f, frame.Top + frame.Height * 0.47835f);
                    lockOnLockOnPath.LineTo(frame.Left + frame.Width * 0.76721f, frame.Top + frame.Height * 0.48368f);
                    lockOnLockOnPath.CubicTo(frame.Left + frame.Width * 0.76908f, frame.Top + frame.Height * 0.48729f, frame.Left + frame.Width * 0.76996f, frame.Top + frame.Height * 0.49421f, frame.Left + frame.Width * 0.76996f, frame.Top + frame.Height * 0.50521f);
                    lockOnLockOnPath.CubicTo(frame.Left + frame.Width * 0.76996f, frame.Top + frame.Height * 0.52139f, frame.Left + frame.Width * 0.76804f, frame.Top + frame.Height * 0.53030f, frame.Left + frame.Width * 0.76399f, frame.Top + frame.Height * 0.53288f);
                    lockOnLockOnPath.CubicTo(frame.Left + frame.Width * 0.76281f, frame.Top + frame.Height * 0.53363f, frame.Left + frame.Width * 0.73772f, frame.Top + frame.Height * 0.53425f, frame.Left + frame.Width * 0.70824f, frame.Top + frame.Height * 0.53427f);
                    lockOnLockOnPath.LineTo(frame.Left + frame.Width * 0.65462f, frame.Top + frame.Height * 0.53430f);
                    lockOnLockOnPath.LineTo(frame.Left + frame.Width * 0.65462f, frame.Top + frame.Height * 0.60078f);
                    lockOnLockOnPath.LineTo(frame.Left + frame.Width * 0.65462f, frame.Top + frame.Height * 0.66726f);
                    lockOnLockOnPath.LineTo(frame.Left + frame.Width * 0.64967f, frame.Top + frame.Height * 0.66963f);
                    lockOnLockOnPath.CubicTo(frame.Left + frame.Width * 0.64385f, frame.Top + frame.Height * 0.67241f, frame.Left + frame.Width * 0.60615f, frame.Top + frame.Height * 0.67383f, frame.Left + frame.Width * 0.59742f, frame.Top + frame.Height * 0.67160f);
                    lockOnLockOnPath.Close();

                    // Reset clears any style and color left on the shared paint before the shadow
                    // clone is taken, for the same reason as in the other branch.
                    identityPaint.Reset();
                    identityPaint.IsAntialias = true;

                    
                    // Same layered shadow sequence as in the lockOff branch: offset blurred
                    // silhouette, tinted with SrcIn, then merged onto the canvas.
                    using (var p = Helpers.PaintWithAlpha(255)) {
                        canvas.SaveLayer(p);
                        canvas.Translate(toggleShadow.dx, toggleShadow.dy);
                        var lockOnShadowPaint = identityPaint.Clone();
                        toggleShadow.setBlurOfPaint(lockOnShadowPaint);
                        canvas.DrawPath(lockOnLockOnPath, lockOnShadowPaint);
                        lockOnShadowPaint.BlendMode = SKBlendMode.SrcIn;
                        canvas.SaveLayer(lockOnShadowPaint);
                        canvas.DrawColor(toggleShadow.color, SKBlendMode.Src);
                        canvas.Restore();	// SKCanvas.Restore
                                            
                        // Disposed after the inner Restore has composited the layer that used it.
                        lockOnShadowPaint.Dispose();
                        
                        canvas.Restore();	// SKCanvas.Restore
                    }

                    
                    // Plain fill on top of the shadow, at the untranslated position.
                    identityPaint.Style = SKPaintStyle.Fill;
                    identityPaint.Color = lockOn_fillColor_colorValue;
                    canvas.DrawPath(lockOnLockOnPath, identityPaint);
                } // lockOnGroup
            } // lockOn


            // Inset circle bounds, with each edge rounded half-up to a whole pixel by Floor(x +
            // 0.5). Example: width 70 gives left 70 × 0.07143 = 5.0001 → 5 and right 70 × 0.92857
            // = 64.9999 → 65, a circle 60 pixels wide centered in the frame.
            SKRect toggleOpaqueAreaFrame = new SKRect(frame.Left + (float)System.Math.Floor(frame.Width * 0.07143f + 0.5f), frame.Top + (float)System.Math.Floor(frame.Height * 0.07143f + 0.5f), frame.Left + (float)System.Math.Floor(frame.Width * 0.92857f + 0.5f), frame.Top + (float)System.Math.Floor(frame.Height * 0.92857f + 0.5f));
            // toggleOpaqueAreaPath
            {
                // ThirdPath is cached and shared, so it is reset before the oval is added.
                SKPath toggleOpaqueAreaPath = ShadowedButtonCache.ThirdPath;
                toggleOpaqueAreaPath.Reset();
                toggleOpaqueAreaPath.AddOval(toggleOpaqueAreaFrame, SKPathDirection.Clockwise);

                // The background circle has no shadow pass. It is drawn after the lock outline, so
                // it covers the outline wherever toggleBackgroundColor has coverage.
                identityPaint.Reset();
                identityPaint.IsAntialias = true;
                identityPaint.Style = SKPaintStyle.Fill;
                identityPaint.Color = toggleBackgroundColor;
                canvas.DrawPath(toggleOpaqueAreaPath, identityPaint);
            }


            var toggleQuestionmarkFrame = new SKRect(frame.Left + (float)System.Math.Floor((frame.Width - 64) * 0.5f + 0.5f), frame.Top + (float)System.Math.Floor((frame.Height - 64) * 0.5f + 0.5f), frame.Left + (float)System.Math.Floor((frame.Width - 64) * 0.5f + 0.5f) + 64, frame.Top + (float)System.Math.Floor((frame.Height - 64) * 0.5f + 0.5f) + 64);

            // toggleQuestionmarkPath
            SKPath toggleQuestionmarkPath = ShadowedButtonCache.FourthPath;
            // FourthPath is cached and shared; Reset drops the previous call's contours.
            toggleQuestionmarkPath.Reset();

            // First contour: a centered circle of radius 0.42143 of the frame, traced top, left,
            // bottom, right (counterclockwise on screen). At width 70 its radius is 29.5.
            toggleQuestionmarkPath.MoveTo(frame.Left + frame.Width * 0.50000f, frame.Top + frame.Height * 0.07857f);
            toggleQuestionmarkPath.CubicTo(frame.Left + frame.Width * 0.46025f, frame.Top + frame.Height * 0.07857f, frame.Left + frame.Width * 0.42179f, frame.Top + frame.Height * 0.08407f, frame.Left + frame.Width * 0.38533f, frame.Top + frame.Height * 0.09436f);
            toggleQuestionmarkPath.CubicTo(frame.Left + frame.Width * 0.34215f, frame.Top + frame.Height * 0.10654f, frame.Left + frame.Width * 0.30178f, frame.Top + frame.Height * 0.12544f, frame.Left + frame.Width * 0.26542f, frame.Top + frame.Height * 0.14984f);
            toggleQuestionmarkPath.CubicTo(frame.Left + frame.Width * 0.15273f, frame.Top + frame.Height * 0.22549f, frame.Left + frame.Width * 0.07857f, frame.Top + frame.Height * 0.35408f, frame.Left + frame.Width * 0.07857f, frame.Top + frame.Height * 0.50000f);
            toggleQuestionmarkPath.CubicTo(frame.Left + frame.Width * 0.07857f, frame.Top + frame.Height * 0.73275f, frame.Left + frame.Width * 0.26725f, frame.Top + frame.Height * 0.92143f, frame.Left + frame.Width * 0.50000f, frame.Top + frame.Height * 0.92143f);
            toggleQuestionmarkPath.CubicTo(frame.Left + frame.Width * 0.73275f, frame.Top + frame.Height * 0.92143f, frame.Left + frame.Width * 0.92143f, frame.Top + frame.Height * 0.73275f, frame.Left + frame.Width * 0.92143f, frame.Top + frame.Height * 0.50000f);
            toggleQuestionmarkPath.CubicTo(frame.Left + frame.Width * 0.92143f, frame.Top + frame.Height * 0.26725f, frame.Left + frame.Width * 0.73275f, frame.Top + frame.Height * 0.07857f, frame.Left + frame.Width * 0.50000f, frame.Top + frame.Height * 0.07857f);
            toggleQuestionmarkPath.Close();
            // Second contour: a larger circle of radius 0.45714 (32 at width 70), traced right,
            // bottom, left, top, the opposite direction. Nonzero winding therefore fills only the
            // band between the two circles, a ring 2.5 pixels wide at width 70 that overlaps the
            // edge of the 30-pixel-radius background circle.
            toggleQuestionmarkPath.MoveTo(frame.Left + frame.Width * 0.95714f, frame.Top + frame.Height * 0.50000f);
            toggleQuestionmarkPath.CubicTo(frame.Left + frame.Width * 0.95714f, frame.Top + frame.Height * 0.75247f, frame.Left + frame.Width * 0.75247f, frame.Top + frame.Height * 0.95714f, frame.Left + frame.Width * 0.50000f, frame.Top + frame.Height * 0.95714f);
            toggleQuestionmarkPath.CubicTo(frame.Left + frame.Width * 0.24753f, frame.Top + frame.Height * 0.95714f, frame.Left + frame.Width * 0.04286f, frame.Top + frame.Height * 0.75247f, frame.Left + frame.Width * 0.04286f, frame.Top + frame.Height * 0.50000f);
            toggleQuestionmarkPath.CubicTo(frame.Left + frame.Width * 0.04286f, frame.Top + frame.Height * 0.34172f, frame.Left + frame.Width * 0.12330f, frame.Top + frame.Height * 0.20222f, frame.Left + frame.Width * 0.24554f, frame.Top + frame.Height * 0.12017f);
            toggleQuestionmarkPath.CubicTo(frame.Left + frame.Width * 0.28052f, frame.Top + frame.Height * 0.09669f, frame.Left + frame.Width * 0.31892f, frame.Top + frame.Height * 0.07791f, frame.Left + frame.Width * 0.35984f, frame.Top + frame.Height * 0.06474f);
            toggleQuestionmarkPath.CubicTo(frame.Left + frame.Width * 0.40401f, frame.Top + frame.Height * 0.05053f, frame.Left + frame.Width * 0.45111f, frame.Top + frame.Height * 0.04286f, frame.Left + frame.Width * 0.50000f, frame.Top + frame.Height * 0.04286f);
            toggleQuestionmarkPath.CubicTo(frame.Left + frame.Width * 0.75247f, frame.Top + frame.Height * 0.04286f, frame.Left + frame.Width * 0.95714f, frame.Top + frame.Height * 0.24753f, frame.Left + frame.Width * 0.95714f, frame.Top + frame.Height * 0.50000f);
            toggleQuestionmarkPath.Close();

            // Reset so the ring's shadow clone starts from default settings, not the background
            // color and fill style set just above.
            identityPaint.Reset();
            identityPaint.IsAntialias = true;

            
            // The ring gets the same layered shadow as the lock outline, using the same
            // toggleShadow offset, blur and color.
            using (var p = Helpers.PaintWithAlpha(255)) {
                canvas.SaveLayer(p);
                canvas.Translate(toggleShadow.dx, toggleShadow.dy);

                // Separate copy, so the blur and SrcIn blend mode do not carry over into the plain
                // ring fill.
                var questionMarkPaint = identityPaint.Clone();
                toggleShadow.setBlurOfPaint(questionMarkPaint);
                canvas.DrawPath(toggleQuestionmarkPath, questionMarkPaint);
                // As with the lock outline, SrcIn on the inner layer keeps the flat shadow color
                // only where the blurred ring already has alpha.
                questionMarkPaint.BlendMode = SKBlendMode.SrcIn;
                canvas.SaveLayer(questionMarkPaint);
                canvas.DrawColor(toggleShadow.color, SKBlendMode.Src);
                canvas.Restore();	// SKCanvas.Restore
                // Disposed after the inner Restore that used it as the layer paint.
                questionMarkPaint.Dispose();
                
                // Merges the tinted ring shadow and undoes the shadow offset.
                canvas.Restore();	// SKCanvas.Restore
            }

            
            // The ring uses the same fill color as the lock outline and is drawn last, so it lies
            // above everything else in the button.
            identityPaint.Style = SKPaintStyle.Fill;
            identityPaint.Color = lockOn_fillColor_colorValue;
            canvas.DrawPath(toggleQuestionmarkPath, identityPaint);
        }
    }
}
