/*
 * Draws a sample icon with SkiaSharp: a filled centre disc, a ring broken at top and bottom around
 * it, and a rounded-rectangle outline. All three are scaled to a caller-supplied rectangle and
 * filled with one opaque RGB colour. Each shape goes through the same steps: rebuild a cached
 * path, draw an offset, blurred shadow of it inside a layer, then fill the path on top. The paths,
 * the paint and the shadow objects are lazily created statics in SharedResources that every call
 * reuses, so each use starts with Reset. Every translation happens inside a saved layer that is
 * later restored, so the canvas transform is left as it was found.
 */
using SkiaSharp;
using SollaBex.Model;
using System;

namespace SollaBex.Model.PaintCode {
    /// <summary>
    /// Holds the drawing routine plus the nested cache of reusable Skia objects it draws with.
    /// </summary>
    public class StyleKit {

        #region Drawing Methods

        /// <summary>
        /// Paints the three shapes in order (disc, ring, frame), each over the previous one. b, r
        /// and g are colour channels in 0 to 1, but they are combined in r, g, b order, not
        /// parameter order. showShadow true picks the shadow built from black at alpha 191 with
        /// arguments 1, 1, 0. False picks the one built from black at alpha 0 with arguments 3, 3,
        /// 5.
        /// </summary>
        public static void drawSampleMetering(SKCanvas canvas, SKRect frame, bool showShadow, float b, float r, float g)
        {
            //// Shadow Declarations
            var innerShadow = SharedResources.FaintShadow.get(PaintCodeColor.colorByChangingAlpha(Helpers.ColorBlack, 0), 3, 3, 5);

            //// Shadow Declarations
            var dropShadow = SharedResources.DarkShadow.get(PaintCodeColor.colorByChangingAlpha(Helpers.ColorBlack, 191), 1, 1, 0);

            //// Variable Declarations
            var activeShadow = (showShadow ? dropShadow : innerShadow);
            // Each channel is scaled to 0 to 255 and truncated by the byte cast. For example r =
            // 1, g = 0.5, b = 0 gives (255, 127, 0), because 127.5 truncates to 127. The alpha is
            // fixed at 255, so the fills are opaque.
            var outlineColor = Helpers.ColorFromArgb(255, (byte) (r * 255), (byte) (g * 255), (byte) (b * 255));
            
            // The disc bounds are rounded to whole units with Floor(x + 0.5). For a 175 by 175
            // frame at the origin this gives left 65 (from 65.00025), top 63, right 112 and bottom
            // 110 (from 109.99975), a 47 by 47 square, so the oval is a circle.
            var bullseyeFrame = new SKRect(frame.Left + (float)Math.Floor(frame.Width * 0.37143f + 0.5f), frame.Top + (float)Math.Floor(frame.Height * 0.36f + 0.5f), frame.Left + (float)Math.Floor(frame.Width * 0.64f + 0.5f), frame.Top + (float)Math.Floor(frame.Height * 0.62857f + 0.5f));

            //// Group
            //// Bullseye Drawing
            var bullseyePath = SharedResources.OvalPath;
            // The path is a shared static, so Reset clears the contours from the previous call;
            // otherwise ovals would pile up in it.
            bullseyePath.Reset();
            bullseyePath.AddOval(bullseyeFrame, SKPathDirection.Clockwise);
            {
                var fillPaint = SharedResources.BasePaint;

                // BasePaint is shared by every block and every call, so Reset drops any colour,
                // style or blend left over before the shadow clone is taken.
                fillPaint.Reset();
                fillPaint.IsAntialias = true;
                var layerPaint = Helpers.PaintWithAlpha(0xff);
                // The layer isolates the shadow compositing from what is already on the canvas.
                // The translation applied next is undone by this layer's matching Restore.
                canvas.SaveLayer(layerPaint);

                //// Inner Shadow
                canvas.Translate(activeShadow.dx, activeShadow.dy);
                // The shadow work uses a clone so the blur and SrcIn blend never stay on the
                // shared paint; the using block disposes only the clone.
                using (var shadowPaint = fillPaint.Clone())
                {
                    activeShadow.setBlurOfPaint(shadowPaint);
                    // Draws the blurred silhouette shifted by dx, dy. Only its alpha coverage
                    // matters, because the colour is replaced through SrcIn next.
                    canvas.DrawPath(bullseyePath, shadowPaint);
                    // With SrcIn, the nested layer keeps its pixels only where the silhouette
                    // already has coverage, scaled by that coverage.
                    shadowPaint.BlendMode = SKBlendMode.SrcIn;

                    canvas.SaveLayer(shadowPaint);
                    {
                        // Src overwrites every pixel of the nested layer with the shadow colour,
                        // alpha included, ignoring what the layer held.
                        canvas.DrawColor(activeShadow.color, SKBlendMode.Src);
                    }
                    // Composites the solid-colour layer through SrcIn, turning the silhouette into
                    // a blurred, shadow-coloured copy of the shape.
                    canvas.Restore();
                }

                // Merges the shadow layer onto the canvas and restores the transform from before
                // the translation, so the fill below lands at the untranslated position.
                canvas.Restore();

                // Style and colour are set only now, after the clone was taken, so the clone kept
                // the reset defaults; its colour is irrelevant under SrcIn.
                fillPaint.Style = SKPaintStyle.Fill;
                fillPaint.Color = outlineColor;

                // The opaque fill covers the shadow beneath the shape, so only the part of the
                // shadow pushed past its edge by dx, dy remains visible.
                canvas.DrawPath(bullseyePath, fillPaint);


            }

            //// Target Drawing
            var targetPath = SharedResources.FacePath;
            targetPath.Reset();
            // The right contour runs from the top gap edge at x 0.56286 along an outer curve
            // reaching x 0.78857 down to y 0.77083. It goes up the gap edge to y 0.68825, back
            // along an inner curve reaching x 0.70857, and up the gap edge again, giving a
            // C-shaped band.
            targetPath.MoveTo(frame.Left + frame.Width * 0.56286f, frame.Top + frame.Height * 0.21202f);
            targetPath.CubicTo(frame.Left + frame.Width * 0.69184f, frame.Top + frame.Height * 0.23959f, frame.Left + frame.Width * 0.78857f, frame.Top + frame.Height * 0.35421f, frame.Left + frame.Width * 0.78857f, frame.Top + frame.Height * 0.49143f);
            targetPath.CubicTo(frame.Left + frame.Width * 0.78857f, frame.Top + frame.Height * 0.62864f, frame.Left + frame.Width * 0.69184f, frame.Top + frame.Height * 0.74327f, frame.Left + frame.Width * 0.56286f, frame.Top + frame.Height * 0.77083f);
            targetPath.CubicTo(frame.Left + frame.Width * 0.56286f, frame.Top + frame.Height * 0.74534f, frame.Left + frame.Width * 0.56286f, frame.Top + frame.Height * 0.71756f, frame.Left + frame.Width * 0.56286f, frame.Top + frame.Height * 0.68825f);
            targetPath.CubicTo(frame.Left + frame.Width * 0.6472f, frame.Top + frame.Height * 0.66258f, frame.Left + frame.Width * 0.70857f, frame.Top + frame.Height * 0.58417f, frame.Left + frame.Width * 0.70857f, frame.Top + frame.Height * 0.49143f);
            targetPath.CubicTo(frame.Left + frame.Width * 0.70857f, frame.Top + frame.Height * 0.39869f, frame.Left + frame.Width * 0.6472f, frame.Top + frame.Height * 0.32028f, frame.Left + frame.Width * 0.56286f, frame.Top + frame.Height * 0.2946f);
            targetPath.CubicTo(frame.Left + frame.Width * 0.56286f, frame.Top + frame.Height * 0.26521f, frame.Left + frame.Width * 0.56286f, frame.Top + frame.Height * 0.23743f, frame.Left + frame.Width * 0.56286f, frame.Top + frame.Height * 0.21202f);
            targetPath.Close();
            // The left contour is the matching band, with its outer curve at x 0.21714 and inner
            // curve at x 0.29714. The gap between x 0.44857 and 0.56286 at top and bottom is what
            // splits the ring.
            targetPath.MoveTo(frame.Left + frame.Width * 0.44857f, frame.Top + frame.Height * 0.21087f);
            targetPath.CubicTo(frame.Left + frame.Width * 0.44857f, frame.Top + frame.Height * 0.23611f, frame.Left + frame.Width * 0.44857f, frame.Top + frame.Height * 0.26372f, frame.Left + frame.Width * 0.44857f, frame.Top + frame.Height * 0.29296f);
            targetPath.CubicTo(frame.Left + frame.Width * 0.43909f, frame.Top + frame.Height * 0.29554f, frame.Left + frame.Width * 0.42989f, frame.Top + frame.Height * 0.29879f, frame.Left + frame.Width * 0.421f, frame.Top + frame.Height * 0.30264f);
            targetPath.CubicTo(frame.Left + frame.Width * 0.34812f, frame.Top + frame.Height * 0.33429f, frame.Left + frame.Width * 0.29714f, frame.Top + frame.Height * 0.40691f, frame.Left + frame.Width * 0.29714f, frame.Top + frame.Height * 0.49143f);
            targetPath.CubicTo(frame.Left + frame.Width * 0.29714f, frame.Top + frame.Height * 0.58625f, frame.Left + frame.Width * 0.3613f, frame.Top + frame.Height * 0.66609f, frame.Left + frame.Width * 0.44857f, frame.Top + frame.Height * 0.6899f);
            targetPath.CubicTo(frame.Left + frame.Width * 0.44857f, frame.Top + frame.Height * 0.71905f, frame.Left + frame.Width * 0.44857f, frame.Top + frame.Height * 0.74666f, frame.Left + frame.Width * 0.44857f, frame.Top + frame.Height * 0.77199f);
            targetPath.CubicTo(frame.Left + frame.Width * 0.31674f, frame.Top + frame.Height * 0.74663f, frame.Left + frame.Width * 0.21714f, frame.Top + frame.Height * 0.63066f, frame.Left + frame.Width * 0.21714f, frame.Top + frame.Height * 0.49143f);
            targetPath.CubicTo(frame.Left + frame.Width * 0.21714f, frame.Top + frame.Height * 0.384f, frame.Left + frame.Width * 0.27643f, frame.Top + frame.Height * 0.29042f, frame.Left + frame.Width * 0.36407f, frame.Top + frame.Height * 0.24163f);
            targetPath.CubicTo(frame.Left + frame.Width * 0.37187f, frame.Top + frame.Height * 0.23728f, frame.Left + frame.Width * 0.3799f, frame.Top + frame.Height * 0.23329f, frame.Left + frame.Width * 0.38813f, frame.Top + frame.Height * 0.22968f);
            targetPath.CubicTo(frame.Left + frame.Width * 0.40727f, frame.Top + frame.Height * 0.22128f, frame.Left + frame.Width * 0.42751f, frame.Top + frame.Height * 0.21492f, frame.Left + frame.Width * 0.44857f, frame.Top + frame.Height * 0.21087f);
            targetPath.Close();
            {
                // This block repeats the disc's shadow-then-fill steps unchanged except for the
                // path, so any change to shadow handling has to be made in all three blocks.
                var fillPaint = SharedResources.BasePaint;

                fillPaint.Reset();
                fillPaint.IsAntialias = true;
                var layerPaint = Helpers.PaintWithAlpha(0xff);
                canvas.SaveLayer(layerPaint);

                //// Inner Shadow
                canvas.Translate(activeShadow.dx, activeShadow.dy);
                using (var shadowPaint = fillPaint.Clone())
                {
                    activeShadow.setBlurOfPaint(shadowPaint);
                    canvas.DrawPath(targetPath, shadowPaint);
                    shadowPaint.BlendMode = SKBlendMode.SrcIn;

                    canvas.SaveLayer(shadowPaint);
                    {
                        canvas.DrawColor(activeShadow.color, SKBlendMode.Src);
                    }
                    canvas.Restore();
                }

                canvas.Restore();

                fillPaint.Style = SKPaintStyle.Fill;
                fillPaint.Color = outlineColor;
                // The two contours do not overlap, so the ring fills the same way under either
                // fill rule.
                canvas.DrawPath(targetPath, fillPaint);
                
            }

            //// Swatch Drawing
            var swatchPath = SharedResources.FramePath;
            swatchPath.Reset();
            // The inner contour is a rounded rectangle spanning x 0.13143 to 0.87429 and y 0.12571
            // to 0.86857. It runs left along the top, down, right along the bottom and up, which
            // is counter-clockwise on screen.
            swatchPath.MoveTo(frame.Left + frame.Width * 0.83061f, frame.Top + frame.Height * 0.12571f);
            swatchPath.LineTo(frame.Left + frame.Width * 0.1751f, frame.Top + frame.Height * 0.12571f);
            swatchPath.CubicTo(frame.Left + frame.Width * 0.16253f, frame.Top + frame.Height * 0.12571f, frame.Left + frame.Width * 0.15624f, frame.Top + frame.Height * 0.12571f, frame.Left + frame.Width * 0.14947f, frame.Top + frame.Height * 0.12785f);
            swatchPath.CubicTo(frame.Left + frame.Width * 0.14208f, frame.Top + frame.Height * 0.13054f, frame.Left + frame.Width * 0.13626f, frame.Top + frame.Height * 0.13637f, frame.Left + frame.Width * 0.13357f, frame.Top + frame.Height * 0.14376f);
            swatchPath.LineTo(frame.Left + frame.Width * 0.1333f, frame.Top + frame.Height * 0.14486f);
            swatchPath.CubicTo(frame.Left + frame.Width * 0.13143f, frame.Top + frame.Height * 0.15053f, frame.Left + frame.Width * 0.13143f, frame.Top + frame.Height * 0.15681f, frame.Left + frame.Width * 0.13143f, frame.Top + frame.Height * 0.16939f);
            swatchPath.LineTo(frame.Left + frame.Width * 0.13143f, frame.Top + frame.Height * 0.8249f);
            swatchPath.CubicTo(frame.Left + frame.Width * 0.13143f, frame.Top + frame.Height * 0.83747f, frame.Left + frame.Width * 0.13143f, frame.Top + frame.Height * 0.84376f, frame.Left + frame.Width * 0.13357f, frame.Top + frame.Height * 0.85053f);
            swatchPath.CubicTo(frame.Left + frame.Width * 0.13626f, frame.Top + frame.Height * 0.85792f, frame.Left + frame.Width * 0.14208f, frame.Top + frame.Height * 0.86374f, frame.Left + frame.Width * 0.14947f, frame.Top + frame.Height * 0.86643f);
            swatchPath.LineTo(frame.Left + frame.Width * 0.15057f, frame.Top + frame.Height * 0.8667f);
            swatchPath.CubicTo(frame.Left + frame.Width * 0.15624f, frame.Top + frame.Height * 0.86857f, frame.Left + frame.Width * 0.16253f, frame.Top + frame.Height * 0.86857f, frame.Left + frame.Width * 0.1751f, frame.Top + frame.Height * 0.86857f);
            swatchPath.LineTo(frame.Left + frame.Width * 0.83061f, frame.Top + frame.Height * 0.86857f);
            swatchPath.CubicTo(frame.Left + frame.Width * 0.84319f, frame.Top + frame.Height * 0.86857f, frame.Left + frame.Width * 0.84947f, frame.Top + frame.Height * 0.86857f, frame.Left + frame.Width * 0.85624f, frame.Top + frame.Height * 0.86643f);
            swatchPath.CubicTo(frame.Left + frame.Width * 0.86363f, frame.Top + frame.Height * 0.86374f, frame.Left + frame.Width * 0.86946f, frame.Top + frame.Height * 0.85792f, frame.Left + frame.Width * 0.87215f, frame.Top + frame.Height * 0.85053f);
            swatchPath.LineTo(frame.Left + frame.Width * 0.87241f, frame.Top + frame.Height * 0.84943f);
            swatchPath.CubicTo(frame.Left + frame.Width * 0.87429f, frame.Top + frame.Height * 0.84376f, frame.Left + frame.Width * 0.87429f, frame.Top + frame.Height * 0.83747f, frame.Left + frame.Width * 0.87429f, frame.Top + frame.Height * 0.8249f);
            swatchPath.LineTo(frame.Left + frame.Width * 0.87429f, frame.Top + frame.Height * 0.16939f);
            swatchPath.CubicTo(frame.Left + frame.Width * 0.87429f, frame.Top + frame.Height * 0.15681f, frame.Left + frame.Width * 0.87429f, frame.Top + frame.Height * 0.15053f, frame.Left + frame.Width * 0.87215f, frame.Top + frame.Height * 0.14376f);
            swatchPath.CubicTo(frame.Left + frame.Width * 0.86946f, frame.Top + frame.Height * 0.13637f, frame.Left + frame.Width * 0.86363f, frame.Top + frame.Height * 0.13054f, frame.Left + frame.Width * 0.85624f, frame.Top + frame.Height * 0.12785f);
            swatchPath.LineTo(frame.Left + frame.Width * 0.85514f, frame.Top + frame.Height * 0.12759f);
            swatchPath.CubicTo(frame.Left + frame.Width * 0.84947f, frame.Top + frame.Height * 0.12571f, frame.Left + frame.Width * 0.84319f, frame.Top + frame.Height * 0.12571f, frame.Left + frame.Width * 0.83061f, frame.Top + frame.Height * 0.12571f);
            swatchPath.Close();
            // The outer rounded rectangle spans x 0.09714 to 0.90857 and y 0.09143 to 0.90286 and
            // runs clockwise, opposite to the inner one. Its interior is therefore a hole under
            // either fill rule, leaving an outline about 0.0343 of the frame thick, about 6 units
            // for a 175-unit frame.
            swatchPath.MoveTo(frame.Left + frame.Width * 0.88943f, frame.Top + frame.Height * 0.0933f);
            swatchPath.LineTo(frame.Left + frame.Width * 0.89053f, frame.Top + frame.Height * 0.09357f);
            swatchPath.CubicTo(frame.Left + frame.Width * 0.89792f, frame.Top + frame.Height * 0.09626f, frame.Left + frame.Width * 0.90374f, frame.Top + frame.Height * 0.10208f, frame.Left + frame.Width * 0.90643f, frame.Top + frame.Height * 0.10947f);
            swatchPath.CubicTo(frame.Left + frame.Width * 0.90857f, frame.Top + frame.Height * 0.11624f, frame.Left + frame.Width * 0.90857f, frame.Top + frame.Height * 0.12253f, frame.Left + frame.Width * 0.90857f, frame.Top + frame.Height * 0.1351f);
            swatchPath.LineTo(frame.Left + frame.Width * 0.90857f, frame.Top + frame.Height * 0.85918f);
            swatchPath.CubicTo(frame.Left + frame.Width * 0.90857f, frame.Top + frame.Height * 0.87176f, frame.Left + frame.Width * 0.90857f, frame.Top + frame.Height * 0.87805f, frame.Left + frame.Width * 0.9067f, frame.Top + frame.Height * 0.88372f);
            swatchPath.LineTo(frame.Left + frame.Width * 0.90643f, frame.Top + frame.Height * 0.88481f);
            swatchPath.CubicTo(frame.Left + frame.Width * 0.90374f, frame.Top + frame.Height * 0.89221f, frame.Left + frame.Width * 0.89792f, frame.Top + frame.Height * 0.89803f, frame.Left + frame.Width * 0.89053f, frame.Top + frame.Height * 0.90072f);
            swatchPath.CubicTo(frame.Left + frame.Width * 0.88376f, frame.Top + frame.Height * 0.90286f, frame.Left + frame.Width * 0.87747f, frame.Top + frame.Height * 0.90286f, frame.Left + frame.Width * 0.8649f, frame.Top + frame.Height * 0.90286f);
            swatchPath.LineTo(frame.Left + frame.Width * 0.14082f, frame.Top + frame.Height * 0.90286f);
            swatchPath.CubicTo(frame.Left + frame.Width * 0.12824f, frame.Top + frame.Height * 0.90286f, frame.Left + frame.Width * 0.12195f, frame.Top + frame.Height * 0.90286f, frame.Left + frame.Width * 0.11628f, frame.Top + frame.Height * 0.90099f);
            swatchPath.LineTo(frame.Left + frame.Width * 0.11519f, frame.Top + frame.Height * 0.90072f);
            swatchPath.CubicTo(frame.Left + frame.Width * 0.10779f, frame.Top + frame.Height * 0.89803f, frame.Left + frame.Width * 0.10197f, frame.Top + frame.Height * 0.89221f, frame.Left + frame.Width * 0.09928f, frame.Top + frame.Height * 0.88481f);
            swatchPath.CubicTo(frame.Left + frame.Width * 0.09714f, frame.Top + frame.Height * 0.87805f, frame.Left + frame.Width * 0.09714f, frame.Top + frame.Height * 0.87176f, frame.Left + frame.Width * 0.09714f, frame.Top + frame.Height * 0.85918f);
            swatchPath.LineTo(frame.Left + frame.Width * 0.09714f, frame.Top + frame.Height * 0.1351f);
            swatchPath.CubicTo(frame.Left + frame.Width * 0.09714f, frame.Top + frame.Height * 0.12253f, frame.Left + frame.Width * 0.09714f, frame.Top + frame.Height * 0.11624f, frame.Left + frame.Width * 0.09901f, frame.Top + frame.Height * 0.11057f);
            swatchPath.LineTo(frame.Left + frame.Width * 0.09928f, frame.Top + frame.Height * 0.10947f);
            swatchPath.CubicTo(frame.Left + frame.Width * 0.10197f, frame.Top + frame.Height * 0.10208f, frame.Left + frame.Width * 0.10779f, frame.Top + frame.Height * 0.09626f, frame.Left + frame.Width * 0.11519f, frame.Top + frame.Height * 0.09357f);
            swatchPath.CubicTo(frame.Left + frame.Width * 0.12195f, frame.Top + frame.Height * 0.09143f, frame.Left + frame.Width * 0.12824f, frame.Top + frame.Height * 0.09143f, frame.Left + frame.Width * 0.14082f, frame.Top + frame.Height * 0.09143f);
            swatchPath.LineTo(frame.Left + frame.Width * 0.8649f, frame.Top + frame.Height * 0.09143f);
            swatchPath.CubicTo(frame.Left + frame.Width * 0.87747f, frame.Top + frame.Height * 0.09143f, frame.Left + frame.Width * 0.88376f, frame.Top + frame.Height * 0.09143f, frame.Left + frame.Width * 0.88943f, frame.Top + frame.Height * 0.0933f);
            swatchPath.Close();
            {
                // The frame uses the same shadow-then-fill steps with the shared paint reset
                // again, since the ring's block left its colour and style set.
                var fillPaint = SharedResources.BasePaint;

                fillPaint.Reset();
                fillPaint.IsAntialias = true;
                var layerPaint = Helpers.PaintWithAlpha(0xff);
                canvas.SaveLayer(layerPaint);

                //// Inner Shadow
                canvas.Translate(activeShadow.dx, activeShadow.dy);
                using (var shadowPaint = fillPaint.Clone())
                {
                    activeShadow.setBlurOfPaint(shadowPaint);
                    canvas.DrawPath(swatchPath, shadowPaint);
                    shadowPaint.BlendMode = SKBlendMode.SrcIn;

                    canvas.SaveLayer(shadowPaint);
                    {
                        canvas.DrawColor(activeShadow.color, SKBlendMode.Src);
                    }
                    canvas.Restore();
                }

                canvas.Restore();

                fillPaint.Style = SKPaintStyle.Fill;
                fillPaint.Color = outlineColor;
                // Drawn last, so the frame and its shadow sit over anything the earlier shadows
                // spread into.
                canvas.DrawPath(swatchPath, fillPaint);

                
            }
        }

        #endregion

        /// <summary>
        /// Lazily creates one instance of each Skia object used by the drawing code and hands back
        /// that same instance on every later access. Nothing here resets them; each user resets the
        /// object before drawing.
        /// </summary>
        internal static class SharedResources {
            
            #region Cache
            /// <summary>
            /// Each field stays null until its property is first read, then keeps its object for
            /// the life of the process; none is disposed here.
            /// </summary>
            private static SKPaint basePaint;
            private static SKPaint auxiliaryPaint;
            private static PaintCodeShadow faintShadow;
            private static PaintCodeShadow darkShadow;
            private static SKPath ovalPath;
            private static SKPath facePath;
            private static SKPath framePath;

            #endregion

            #region Resources

            
            /// <summary>
            /// Returns the single shared paint, so state set by one user persists until the next
            /// user calls Reset.
            /// </summary>
            public static SKPaint BasePaint
            {
                get
                {
                    if (basePaint == null)
                    {
                        basePaint = new SKPaint();
                    }

                    return basePaint;
                }
            }

            public static SKPaint AuxiliaryPaint
            {
                get
                {
                    if (auxiliaryPaint == null)
                    {
                        auxiliaryPaint = new SKPaint();
                    }

                    return auxiliaryPaint;
                }
            }

            /// <summary>
            /// The shadow is created with the default constructor; callers configure it through get
            /// before using dx, dy, color or setBlurOfPaint.
            /// </summary>
            public static PaintCodeShadow FaintShadow
            {
                get
                {
                    if (faintShadow == null)
                    {
                        faintShadow = new PaintCodeShadow();
                    }

                    return faintShadow;
                }
            }

            /// <summary>
            /// Like FaintShadow, this returns the same object on every access, so every call
            /// through it works on one shared shadow.
            /// </summary>
            public static PaintCodeShadow DarkShadow
            {
                get
                {
                    if (darkShadow == null)
                    {
                        darkShadow = new PaintCodeShadow();
                    }

                    return darkShadow;
                }
            }

            /// <summary>
            /// The path is created empty on first access and shared afterwards; the drawing code
            /// resets it before adding the disc's oval.
            /// </summary>
            public static SKPath OvalPath
            {
                get
                {
                    if (ovalPath == null)
                    {
                        ovalPath = new SKPath();
                    }

                    return ovalPath;
                }
            }

            /// <summary>
            /// This shared path holds the two ring contours once the drawing code has rebuilt it
            /// after Reset.
            /// </summary>
            public static SKPath FacePath
            {
                get
                {
                    if (facePath == null)
                    {
                        facePath = new SKPath();
                    }

                    return facePath;
                }
            }

            /// <summary>
            /// This shared path holds the two frame contours once the drawing code has rebuilt it
            /// after Reset.
            /// </summary>
            public static SKPath FramePath
            {
                get
                {
                    if (framePath == null)
                    {
                        framePath = new SKPath();
                    }

                    return framePath;
                }
            }

            #endregion

        }
    }
}
