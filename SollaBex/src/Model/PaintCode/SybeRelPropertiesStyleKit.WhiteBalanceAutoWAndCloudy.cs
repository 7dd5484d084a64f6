/*
 * Draws two icons onto a SkiaSharp canvas, with every point placed as a fraction of the caller's
 * frame so the shapes scale with it. Both methods turn r, g and b into an opaque colour, pick one
 * of two shadows from showShadow, and draw a blurred copy of each shape recoloured to the shadow
 * colour, then draw the solid fill on top. The paints, paths, shadows and layouts come from the
 * shared ToolbarStyles and SidebarStyles holders, and each call resets them and sets them up
 * again. Every Save and SaveLayer is matched by a Restore, so the caller gets the canvas matrix
 * and clip back as they were.
 */
using System;
using SkiaSharp;

namespace SollaBex.Model.PaintCode {
    public partial class SybeRelPropertiesStyleKit {
        /// <summary>
        /// Draws the text "144" centred in a box at the right of frame and a multi-part filled path
        /// to its left, both in the colour built from r, g and b and both with the chosen shadow.
        /// The label box starts at 0.68667 of the frame width and the path ends at 0.67333, so the
        /// two do not overlap. fontSize sets the label size.
        /// </summary>
        public static void drawWhiteBalance_AutoW(SKCanvas canvas, Context context, SKRect frame, float r, float g, bool showShadow, float b, float fontSize) {
            // whiteFillAuto35 is a shared paint object, not a new one. It is reset further down
            // before it is set up, and earlier settings are cleared only at that point.
            SKPaint whiteFillAuto35 = ToolbarStyles.Paint1;
            // This shadow is used when showShadow is true: black with alpha 191 of 255, about 75%
            // opacity. Its offset is read later through dx and dy.
            PaintCodeShadow shadowWhiteAuto35 = ToolbarStyles.Shadow1.get(PaintCodeColor.colorByChangingAlpha(Helpers.ColorBlack, 191), 1, 1, 0);
            // The other shadow has alpha 0. When showShadow is false the shadow steps still run,
            // but they composite a fully transparent colour and leave nothing visible.
            PaintCodeShadow shadowOffAuto35 = ToolbarStyles.Shadow2.get(PaintCodeColor.colorByChangingAlpha(Helpers.ColorBlack, 0), 3, 3, 5);
            // Each channel is read as a fraction, scaled to 0–255 and truncated by the byte cast.
            // For example, r = 0.5 gives 127.5, which is stored as 127, and 1.0 gives 255. Alpha
            // is always 0xFF.
            SKColor iconColor = Helpers.ColorFromArgb(0xFF, (byte)(r * 255), (byte)(g * 255), (byte)(b * 255));
            PaintCodeShadow shadowAuto35 = showShadow ? shadowWhiteAuto35 : shadowOffAuto35;
            // Each edge is rounded to a whole unit with Floor(x + 0.5). For a 150 × 75 frame at
            // the origin: left = Floor(103.0005 + 0.5) = 103, right = Floor(148.0005 + 0.5) = 148,
            // top = Floor(27.99975 + 0.5) = 28 and bottom = Floor(47.00025 + 0.5) = 47. That gives
            // a 45 × 19 box.
            SKRect rectAuto35 = new SKRect(frame.Left + (float)Math.Floor(frame.Width * 0.68667f + 0.5f), frame.Top + (float)Math.Floor(frame.Height * 0.37333f + 0.5f), frame.Left + (float)Math.Floor(frame.Width * 0.98667f + 0.5f), frame.Top + (float)Math.Floor(frame.Height * 0.62667f + 0.5f));
            // Paint4 is shared, so Reset drops any blend mode, filter or style left from earlier
            // use before the text settings below are applied.
            SKPaint textPaint = ToolbarStyles.Paint4; textPaint.Reset();
            textPaint.IsAntialias = true;
            textPaint.Color = iconColor;
            textPaint.Typeface = TypefaceManager.GetTypeface("Ubuntu-Regular.ttf");
            // The label is drawn 6 units larger than fontSize; a fontSize of 12 gives text at 18.
            textPaint.TextSize = fontSize + 6;
            // The layout width is the box width truncated to int, and the text is centred
            // horizontally in that width. With the 45-unit box above, the label is centred across
            // 45 units.
            StaticLayout textLayout = ToolbarStyles.Layout2.get((int)(rectAuto35.Width), SKTextAlign.Center, "144", textPaint);
            // This Save is matched by the last Restore of the label block. That Restore undoes
            // both the clip and the translation, so the path below is drawn in plain frame
            // coordinates.
            canvas.Save();
            // The clip keeps the label and its shifted, blurred shadow from spreading past the box
            // edges.
            canvas.ClipRect(rectAuto35, SKClipOperation.Intersect);
            // Centres the layout vertically. With a 19-unit box and a layout 15 high, the origin
            // moves down (19 − 15) / 2 = 2. A layout taller than the box gives a negative offset,
            // and the clip cuts off the overflow.
            canvas.Translate(rectAuto35.Left, rectAuto35.Top + (rectAuto35.Height - textLayout.getHeight()) / 2);
            SKPaint textLayerPaint = Helpers.PaintWithAlpha(255);
            // This outer layer holds only the shadow, so the SrcIn step below can recolour it
            // without touching pixels already on the canvas. The matching Restore composites it
            // back at full alpha.
            canvas.SaveLayer(textLayerPaint);
            // The shadow offset applies only inside this layer. The matching Restore removes it
            // before the real label is drawn.
            canvas.Translate(shadowAuto35.dx, shadowAuto35.dy);
            // The shadow uses a clone so that the blur and blend mode set on it do not leak into
            // the shared textPaint paint that draws the real label.
            SKPaint textShadowPaint = textPaint.Clone();
            shadowAuto35.setBlurOfPaint(textShadowPaint);

            // A second layout is taken from Layout1 using the blurred clone, so textLayout keeps
            // the plain paint for the final draw.
            var shadowTextLayout = ToolbarStyles.Layout1.get((int)(rectAuto35.Width), SKTextAlign.Center, "144", textShadowPaint);
            // Draws the blurred text at the shadow offset into the outer layer. Its alpha becomes
            // the shape that the colour fill below is trimmed to.
            shadowTextLayout.draw(canvas);

            // With SrcIn as the layer's blend mode, the inner layer lands on the outer one only
            // where the blurred text already has alpha, scaled by that alpha.
            textShadowPaint.BlendMode = SKBlendMode.SrcIn;
            canvas.SaveLayer(textShadowPaint);
            // Src fills the whole inner layer with the shadow colour, whatever lies under it. On
            // Restore the SrcIn merge trims that colour to the blurred text, so the shadow gets
            // the shadow colour with the blur's soft edge.
            canvas.DrawColor(shadowAuto35.color, SKBlendMode.Src);
            // Order matters here. This Restore performs the SrcIn merge, and the next one
            // composites the recoloured shadow onto the clipped canvas.
            canvas.Restore();
            // The clone belongs to this method and is disposed here. The shared textPaint is left
            // alive for reuse.
            textShadowPaint.Dispose();
            canvas.Restore();

            // The label is drawn after both shadow layers are closed, so it sits on top of its
            // shadow, still inside the clip and the centring translation.
            textLayout.draw(canvas);
            canvas.Restore();

            SKRect rect25 = new SKRect(frame.Left + (float)Math.Floor((frame.Width - 100) * 0.02f + 0.5f), frame.Top + (float)Math.Floor((frame.Height - 66) * 0.5f + 0.5f), frame.Left + (float)Math.Floor((frame.Width - 100) * 0.02f + 0.5f) + 100, frame.Top + (float)Math.Floor((frame.Height - 66) * 0.5f + 0.5f) + 66);
            // Path1 is shared, so Reset makes the subpaths below replace its old contents instead
            // of adding to them. Each point is frame.Left or frame.Top plus a fraction of the
            // width or height. With a 150-wide frame, for example, the x fraction 0.59120 lands at
            // Left + 88.68.
            SKPath path31 = ToolbarStyles.Path1; path31.Reset();
            // The path is built from several subpaths, each opened by MoveTo and ended by Close.
            // They are filled together by one DrawPath, so the path's fill rule decides how
            // overlapping subpaths combine.
            path31.MoveTo(frame.Left + frame.Width * 0.59120f, frame.Top + frame.Height * 0.43187f);
            path31.CubicTo(frame.Left + frame.Width * 0.59609f, frame.Top + frame.Height * 0.43480f, frame.Left + frame.Width * 0.59853f, frame.Top + frame.Height * 0.43947f, frame.Left + frame.Width * 0.59853f, frame.Top + frame.Height * 0.44587f);
            path31.CubicTo(frame.Left + frame.Width * 0.59853f, frame.Top + frame.Height * 0.45262f, frame.Left + frame.Width * 0.59618f, frame.Top + frame.Height * 0.45773f, frame.Left + frame.Width * 0.59147f, frame.Top + frame.Height * 0.46120f);
            path31.CubicTo(frame.Left + frame.Width * 0.58676f, frame.Top + frame.Height * 0.46467f, frame.Left + frame.Width * 0.58013f, frame.Top + frame.Height * 0.46640f, frame.Left + frame.Width * 0.57160f, frame.Top + frame.Height * 0.46640f);
            path31.LineTo(frame.Left + frame.Width * 0.54707f, frame.Top + frame.Height * 0.46640f);
            path31.LineTo(frame.Left + frame.Width * 0.54707f, frame.Top + frame.Height * 0.42747f);
            path31.LineTo(frame.Left + frame.Width * 0.56947f, frame.Top + frame.Height * 0.42747f);
            path31.CubicTo(frame.Left + frame.Width * 0.57907f, frame.Top + frame.Height * 0.42747f, frame.Left + frame.Width * 0.58631f, frame.Top + frame.Height * 0.42893f, frame.Left + frame.Width * 0.59120f, frame.Top + frame.Height * 0.43187f);
            path31.Close();
            path31.MoveTo(frame.Left + frame.Width * 0.11587f, frame.Top + frame.Height * 0.44161f);
            path31.CubicTo(frame.Left + frame.Width * 0.11587f, frame.Top + frame.Height * 0.44160f, frame.Left + frame.Width * 0.13933f, frame.Top + frame.Height * 0.50640f, frame.Left + frame.Width * 0.13933f, frame.Top + frame.Height * 0.50640f);
            path31.LineTo(frame.Left + frame.Width * 0.09187f, frame.Top + frame.Height * 0.50640f);
            path31.LineTo(frame.Left + frame.Width * 0.11587f, frame.Top + frame.Height * 0.44160f);
            path31.LineTo(frame.Left + frame.Width * 0.11587f, frame.Top + frame.Height * 0.44161f);
            path31.Close();
            path31.MoveTo(frame.Left + frame.Width * 0.48360f, frame.Top + frame.Height * 0.39120f);
            path31.LineTo(frame.Left + frame.Width * 0.43613f, frame.Top + frame.Height * 0.39120f);
            path31.LineTo(frame.Left + frame.Width * 0.40573f, frame.Top + frame.Height * 0.51680f);
            path31.LineTo(frame.Left + frame.Width * 0.40493f, frame.Top + frame.Height * 0.51680f);
            path31.LineTo(frame.Left + frame.Width * 0.37107f, frame.Top + frame.Height * 0.39120f);
            path31.LineTo(frame.Left + frame.Width * 0.32360f, frame.Top + frame.Height * 0.39120f);
            path31.LineTo(frame.Left + frame.Width * 0.29000f, frame.Top + frame.Height * 0.51680f);
            path31.LineTo(frame.Left + frame.Width * 0.28920f, frame.Top + frame.Height * 0.51680f);
            path31.LineTo(frame.Left + frame.Width * 0.25933f, frame.Top + frame.Height * 0.39120f);
            path31.LineTo(frame.Left + frame.Width * 0.21027f, frame.Top + frame.Height * 0.39120f);
            path31.LineTo(frame.Left + frame.Width * 0.26387f, frame.Top + frame.Height * 0.58000f);
            path31.LineTo(frame.Left + frame.Width * 0.30920f, frame.Top + frame.Height * 0.58000f);
            path31.LineTo(frame.Left + frame.Width * 0.34653f, frame.Top + frame.Height * 0.45227f);
            path31.LineTo(frame.Left + frame.Width * 0.34733f, frame.Top + frame.Height * 0.45227f);
            path31.LineTo(frame.Left + frame.Width * 0.38467f, frame.Top + frame.Height * 0.58000f);
            path31.LineTo(frame.Left + frame.Width * 0.42973f, frame.Top + frame.Height * 0.58000f);
            path31.LineTo(frame.Left + frame.Width * 0.48360f, frame.Top + frame.Height * 0.39120f);
            path31.Close();
            path31.MoveTo(frame.Left + frame.Width * 0.59587f, frame.Top + frame.Height * 0.50453f);
            path31.CubicTo(frame.Left + frame.Width * 0.60173f, frame.Top + frame.Height * 0.50756f, frame.Left + frame.Width * 0.60467f, frame.Top + frame.Height * 0.51298f, frame.Left + frame.Width * 0.60467f, frame.Top + frame.Height * 0.52080f);
            path31.CubicTo(frame.Left + frame.Width * 0.60467f, frame.Top + frame.Height * 0.52542f, frame.Left + frame.Width * 0.60369f, frame.Top + frame.Height * 0.52920f, frame.Left + frame.Width * 0.60173f, frame.Top + frame.Height * 0.53213f);
            path31.CubicTo(frame.Left + frame.Width * 0.59978f, frame.Top + frame.Height * 0.53507f, frame.Left + frame.Width * 0.59724f, frame.Top + frame.Height * 0.53733f, frame.Left + frame.Width * 0.59413f, frame.Top + frame.Height * 0.53893f);
            path31.CubicTo(frame.Left + frame.Width * 0.59102f, frame.Top + frame.Height * 0.54053f, frame.Left + frame.Width * 0.58756f, frame.Top + frame.Height * 0.54164f, frame.Left + frame.Width * 0.58373f, frame.Top + frame.Height * 0.54227f);
            path31.CubicTo(frame.Left + frame.Width * 0.57991f, frame.Top + frame.Height * 0.54289f, frame.Left + frame.Width * 0.57622f, frame.Top + frame.Height * 0.54320f, frame.Left + frame.Width * 0.57267f, frame.Top + frame.Height * 0.54320f);
            path31.LineTo(frame.Left + frame.Width * 0.54707f, frame.Top + frame.Height * 0.54320f);
            path31.LineTo(frame.Left + frame.Width * 0.54707f, frame.Top + frame.Height * 0.50000f);
            path31.LineTo(frame.Left + frame.Width * 0.57240f, frame.Top + frame.Height * 0.50000f);
            path31.CubicTo(frame.Left + frame.Width * 0.58218f, frame.Top + frame.Height * 0.50000f, frame.Left + frame.Width * 0.59000f, frame.Top + frame.Height * 0.50151f, frame.Left + frame.Width * 0.59587f, frame.Top + frame.Height * 0.50453f);
            path31.Close();
            path31.MoveTo(frame.Left + frame.Width * 0.57827f, frame.Top + frame.Height * 0.39120f);
            path31.LineTo(frame.Left + frame.Width * 0.50307f, frame.Top + frame.Height * 0.39120f);
            path31.LineTo(frame.Left + frame.Width * 0.50307f, frame.Top + frame.Height * 0.58000f);
            path31.LineTo(frame.Left + frame.Width * 0.57827f, frame.Top + frame.Height * 0.58000f);
            path31.CubicTo(frame.Left + frame.Width * 0.58733f, frame.Top + frame.Height * 0.58000f, frame.Left + frame.Width * 0.59618f, frame.Top + frame.Height * 0.57907f, frame.Left + frame.Width * 0.60480f, frame.Top + frame.Height * 0.57720f);
            path31.CubicTo(frame.Left + frame.Width * 0.61342f, frame.Top + frame.Height * 0.57533f, frame.Left + frame.Width * 0.62111f, frame.Top + frame.Height * 0.57227f, frame.Left + frame.Width * 0.62787f, frame.Top + frame.Height * 0.56800f);
            path31.CubicTo(frame.Left + frame.Width * 0.63462f, frame.Top + frame.Height * 0.56373f, frame.Left + frame.Width * 0.64004f, frame.Top + frame.Height * 0.55809f, frame.Left + frame.Width * 0.64413f, frame.Top + frame.Height * 0.55107f);
            path31.CubicTo(frame.Left + frame.Width * 0.64822f, frame.Top + frame.Height * 0.54404f, frame.Left + frame.Width * 0.65027f, frame.Top + frame.Height * 0.53538f, frame.Left + frame.Width * 0.65027f, frame.Top + frame.Height * 0.52507f);
            path31.CubicTo(frame.Left + frame.Width * 0.65027f, frame.Top + frame.Height * 0.51884f, frame.Left + frame.Width * 0.64924f, frame.Top + frame.Height * 0.51324f, frame.Left + frame.Width * 0.64720f, frame.Top + frame.Height * 0.50827f);
            path31.CubicTo(frame.Left + frame.Width * 0.64516f, frame.Top + frame.Height * 0.50329f, frame.Left + frame.Width * 0.64240f, frame.Top + frame.Height * 0.49893f, frame.Left + frame.Width * 0.63893f, frame.Top + frame.Height * 0.49520f);
            path31.CubicTo(frame.Left + frame.Width * 0.63547f, frame.Top + frame.Height * 0.49147f, frame.Left + frame.Width * 0.63138f, frame.Top + frame.Height * 0.48840f, frame.Left + frame.Width * 0.62667f, frame.Top + frame.Height * 0.48600f);
            path31.CubicTo(frame.Left + frame.Width * 0.62196f, frame.Top + frame.Height * 0.48360f, frame.Left + frame.Width * 0.61693f, frame.Top + frame.Height * 0.48196f, frame.Left + frame.Width * 0.61160f, frame.Top + frame.Height * 0.48107f);
            path31.CubicTo(frame.Left + frame.Width * 0.62084f, frame.Top + frame.Height * 0.47751f, frame.Left + frame.Width * 0.62831f, frame.Top + frame.Height * 0.47258f, frame.Left + frame.Width * 0.63400f, frame.Top + frame.Height * 0.46573f);
            path31.CubicTo(frame.Left + frame.Width * 0.63969f, frame.Top + frame.Height * 0.45889f, frame.Left + frame.Width * 0.64253f, frame.Top + frame.Height * 0.45022f, frame.Left + frame.Width * 0.64253f, frame.Top + frame.Height * 0.43973f);
            path31.CubicTo(frame.Left + frame.Width * 0.64253f, frame.Top + frame.Height * 0.43013f, frame.Left + frame.Width * 0.64058f, frame.Top + frame.Height * 0.42222f, frame.Left + frame.Width * 0.63667f, frame.Top + frame.Height * 0.41600f);
            path31.CubicTo(frame.Left + frame.Width * 0.63276f, frame.Top + frame.Height * 0.40978f, frame.Left + frame.Width * 0.62769f, frame.Top + frame.Height * 0.40484f, frame.Left + frame.Width * 0.62147f, frame.Top + frame.Height * 0.40120f);
            path31.CubicTo(frame.Left + frame.Width * 0.61524f, frame.Top + frame.Height * 0.39756f, frame.Left + frame.Width * 0.60831f, frame.Top + frame.Height * 0.39498f, frame.Left + frame.Width * 0.60067f, frame.Top + frame.Height * 0.39347f);
            path31.CubicTo(frame.Left + frame.Width * 0.59302f, frame.Top + frame.Height * 0.39196f, frame.Left + frame.Width * 0.58556f, frame.Top + frame.Height * 0.39120f, frame.Left + frame.Width * 0.57827f, frame.Top + frame.Height * 0.39120f);
            path31.Close();
            path31.MoveTo(frame.Left + frame.Width * 0.13880f, frame.Top + frame.Height * 0.39120f);
            path31.LineTo(frame.Left + frame.Width * 0.09453f, frame.Top + frame.Height * 0.39120f);
            path31.CubicTo(frame.Left + frame.Width * 0.09453f, frame.Top + frame.Height * 0.39120f, frame.Left + frame.Width * 0.07749f, frame.Top + frame.Height * 0.43184f, frame.Left + frame.Width * 0.05921f, frame.Top + frame.Height * 0.47541f);
            path31.CubicTo(frame.Left + frame.Width * 0.03809f, frame.Top + frame.Height * 0.52575f, frame.Left + frame.Width * 0.01533f, frame.Top + frame.Height * 0.58000f, frame.Left + frame.Width * 0.01533f, frame.Top + frame.Height * 0.58000f);
            path31.LineTo(frame.Left + frame.Width * 0.06493f, frame.Top + frame.Height * 0.58000f);
            path31.LineTo(frame.Left + frame.Width * 0.07880f, frame.Top + frame.Height * 0.54293f);
            path31.LineTo(frame.Left + frame.Width * 0.15187f, frame.Top + frame.Height * 0.54293f);
            path31.LineTo(frame.Left + frame.Width * 0.16653f, frame.Top + frame.Height * 0.58000f);
            path31.LineTo(frame.Left + frame.Width * 0.21720f, frame.Top + frame.Height * 0.58000f);
            path31.LineTo(frame.Left + frame.Width * 0.13880f, frame.Top + frame.Height * 0.39120f);
            path31.Close();
            // This last subpath is a rounded rectangle spanning 0.00667–0.67333 of the width and
            // 0.28–0.72 of the height. Every earlier subpath lies inside those bounds.
            path31.MoveTo(frame.Left + frame.Width * 0.66862f, frame.Top + frame.Height * 0.28036f);
            path31.CubicTo(frame.Left + frame.Width * 0.67085f, frame.Top + frame.Height * 0.28113f, frame.Left + frame.Width * 0.67221f, frame.Top + frame.Height * 0.28249f, frame.Left + frame.Width * 0.67283f, frame.Top + frame.Height * 0.28421f);
            path31.CubicTo(frame.Left + frame.Width * 0.67333f, frame.Top + frame.Height * 0.28579f, frame.Left + frame.Width * 0.67333f, frame.Top + frame.Height * 0.28726f, frame.Left + frame.Width * 0.67333f, frame.Top + frame.Height * 0.29019f);
            path31.LineTo(frame.Left + frame.Width * 0.67333f, frame.Top + frame.Height * 0.70981f);
            path31.CubicTo(frame.Left + frame.Width * 0.67333f, frame.Top + frame.Height * 0.71274f, frame.Left + frame.Width * 0.67333f, frame.Top + frame.Height * 0.71421f, frame.Left + frame.Width * 0.67290f, frame.Top + frame.Height * 0.71553f);
            path31.CubicTo(frame.Left + frame.Width * 0.67221f, frame.Top + frame.Height * 0.71751f, frame.Left + frame.Width * 0.67085f, frame.Top + frame.Height * 0.71887f, frame.Left + frame.Width * 0.66912f, frame.Top + frame.Height * 0.71950f);
            path31.CubicTo(frame.Left + frame.Width * 0.66754f, frame.Top + frame.Height * 0.72000f, frame.Left + frame.Width * 0.66608f, frame.Top + frame.Height * 0.72000f, frame.Left + frame.Width * 0.66314f, frame.Top + frame.Height * 0.72000f);
            path31.LineTo(frame.Left + frame.Width * 0.01686f, frame.Top + frame.Height * 0.72000f);
            path31.CubicTo(frame.Left + frame.Width * 0.01392f, frame.Top + frame.Height * 0.72000f, frame.Left + frame.Width * 0.01246f, frame.Top + frame.Height * 0.72000f, frame.Left + frame.Width * 0.01113f, frame.Top + frame.Height * 0.71956f);
            path31.CubicTo(frame.Left + frame.Width * 0.00915f, frame.Top + frame.Height * 0.71887f, frame.Left + frame.Width * 0.00779f, frame.Top + frame.Height * 0.71751f, frame.Left + frame.Width * 0.00717f, frame.Top + frame.Height * 0.71579f);
            path31.CubicTo(frame.Left + frame.Width * 0.00667f, frame.Top + frame.Height * 0.71421f, frame.Left + frame.Width * 0.00667f, frame.Top + frame.Height * 0.71274f, frame.Left + frame.Width * 0.00667f, frame.Top + frame.Height * 0.70981f);
            path31.LineTo(frame.Left + frame.Width * 0.00667f, frame.Top + frame.Height * 0.29019f);
            path31.CubicTo(frame.Left + frame.Width * 0.00667f, frame.Top + frame.Height * 0.28726f, frame.Left + frame.Width * 0.00667f, frame.Top + frame.Height * 0.28579f, frame.Left + frame.Width * 0.00710f, frame.Top + frame.Height * 0.28447f);
            path31.CubicTo(frame.Left + frame.Width * 0.00779f, frame.Top + frame.Height * 0.28249f, frame.Left + frame.Width * 0.00915f, frame.Top + frame.Height * 0.28113f, frame.Left + frame.Width * 0.01088f, frame.Top + frame.Height * 0.28050f);
            path31.CubicTo(frame.Left + frame.Width * 0.01246f, frame.Top + frame.Height * 0.28000f, frame.Left + frame.Width * 0.01392f, frame.Top + frame.Height * 0.28000f, frame.Left + frame.Width * 0.01686f, frame.Top + frame.Height * 0.28000f);
            path31.LineTo(frame.Left + frame.Width * 0.66314f, frame.Top + frame.Height * 0.28000f);
            path31.CubicTo(frame.Left + frame.Width * 0.66608f, frame.Top + frame.Height * 0.28000f, frame.Left + frame.Width * 0.66754f, frame.Top + frame.Height * 0.28000f, frame.Left + frame.Width * 0.66887f, frame.Top + frame.Height * 0.28044f);
            path31.LineTo(frame.Left + frame.Width * 0.66862f, frame.Top + frame.Height * 0.28036f);
            path31.Close();
            // Reset clears leftover settings on the shared fill paint. The clone below is taken
            // before Style and Color are set, so only its coverage and blur matter; the visible
            // shadow colour comes from the later DrawColor.
            whiteFillAuto35.Reset();
            whiteFillAuto35.IsAntialias = true;

            SKPaint badgeLayerPaint = Helpers.PaintWithAlpha(255);
            // This follows the same shadow steps as the label: a layer, the offset, the blurred
            // shape, then a SrcIn recolour, with the Restores in reverse order. There is no clip
            // around it.
            canvas.SaveLayer(badgeLayerPaint);
            canvas.Translate(shadowAuto35.dx, shadowAuto35.dy);
            SKPaint badgeShadowPaint = whiteFillAuto35.Clone();
            shadowAuto35.setBlurOfPaint(badgeShadowPaint);
            // Draws the blurred path at the shadow offset. Its alpha is the area the shadow colour
            // fills in the next step.
            canvas.DrawPath(path31, badgeShadowPaint);

            // SrcIn makes the next layer keep the shadow colour only where the blurred path has
            // coverage.
            badgeShadowPaint.BlendMode = SKBlendMode.SrcIn;
            canvas.SaveLayer(badgeShadowPaint);
            canvas.DrawColor(shadowAuto35.color, SKBlendMode.Src);
            canvas.Restore();
            // The clone is disposed once its layer is restored. The shared whiteFillAuto35 is kept
            // for the final fill.
            badgeShadowPaint.Dispose();
            canvas.Restore();

            // The fill comes after both shadow layers are restored, so it is drawn without the
            // shadow offset and sits on top of its shadow at the true position.
            whiteFillAuto35.Style = SKPaintStyle.Fill;
            whiteFillAuto35.Color = iconColor;
            canvas.DrawPath(path31, whiteFillAuto35);
        }

        /// <summary>
        /// Builds the colour, chooses the shadow and draws the layered shadow in the same way as
        /// drawWhiteBalance_AutoW, but for a single closed path, using the SidebarStyles holders
        /// and with no label or clip.
        /// </summary>
        public static void drawWhiteBalance_Cloudy(SKCanvas canvas, SKRect frame, float r, float g, bool showShadow, float b) {
            // This is the shared sidebar paint, not a new one. It is reset only after the path is
            // built.
            SKPaint whiteFillCloudy35 = SidebarStyles.Paint1;
            // When showShadow is true, black at alpha 191 (about 75% opacity) is the shadow
            // colour.
            PaintCodeShadow shadowWhiteCloudy35 = SidebarStyles.Shadow1.get(PaintCodeColor.colorByChangingAlpha(Helpers.ColorBlack, 191), 1, 1, 0);
            // The alpha-0 shadow makes the shadow steps leave nothing visible when showShadow is
            // false.
            PaintCodeShadow shadowOffCloudy35 = SidebarStyles.Shadow2.get(PaintCodeColor.colorByChangingAlpha(Helpers.ColorBlack, 0), 3, 3, 5);
            // Same channel scaling as the other icon: each fraction is multiplied by 255 and
            // truncated, so 0.5 gives 127, and alpha is always opaque.
            SKColor iconColor = Helpers.ColorFromArgb(0xFF, (byte)(r * 255), (byte)(g * 255), (byte)(b * 255));
            // Only dx, dy, color and the blur set by setBlurOfPaint are read from the chosen
            // shadow.
            PaintCodeShadow shadowCloudy35 = showShadow ? shadowWhiteCloudy35 : shadowOffCloudy35;
            SKRect rectCloudy35 = new SKRect(frame.Left + 7.17f, frame.Top + 25.51f, frame.Left + 102.93f, frame.Top + 83.80f);
            // Path1 from SidebarStyles is shared and reset before reuse. Every point is a fraction
            // of frame; with a frame 100 high, the first y is Top + 73.182.
            SKPath path32 = SidebarStyles.Path1; path32.Reset();
            // The outline is one subpath. Its final LineTo comes back to this start point before
            // Close, so a single fill covers it.
            path32.MoveTo(frame.Left + frame.Width * 0.12693f, frame.Top + frame.Height * 0.73182f);
            path32.CubicTo(frame.Left + frame.Width * 0.02359f, frame.Top + frame.Height * 0.62843f, frame.Left + frame.Width * 0.05376f, frame.Top + frame.Height * 0.49082f, frame.Left + frame.Width * 0.18960f, frame.Top + frame.Height * 0.44594f);
            path32.LineTo(frame.Left + frame.Width * 0.24959f, frame.Top + frame.Height * 0.42612f);
            path32.LineTo(frame.Left + frame.Width * 0.30962f, frame.Top + frame.Height * 0.45319f);
            path32.CubicTo(frame.Left + frame.Width * 0.34263f, frame.Top + frame.Height * 0.46808f, frame.Left + frame.Width * 0.37271f, frame.Top + frame.Height * 0.47573f, frame.Left + frame.Width * 0.37647f, frame.Top + frame.Height * 0.47019f);
            path32.CubicTo(frame.Left + frame.Width * 0.38576f, frame.Top + frame.Height * 0.45648f, frame.Left + frame.Width * 0.31204f, frame.Top + frame.Height * 0.39073f, frame.Left + frame.Width * 0.28737f, frame.Top + frame.Height * 0.39073f);
            path32.CubicTo(frame.Left + frame.Width * 0.25625f, frame.Top + frame.Height * 0.39073f, frame.Left + frame.Width * 0.26409f, frame.Top + frame.Height * 0.35682f, frame.Left + frame.Width * 0.30560f, frame.Top + frame.Height * 0.31185f);
            path32.CubicTo(frame.Left + frame.Width * 0.35748f, frame.Top + frame.Height * 0.25566f, frame.Left + frame.Width * 0.41326f, frame.Top + frame.Height * 0.23188f, frame.Left + frame.Width * 0.49325f, frame.Top + frame.Height * 0.23188f);
            path32.CubicTo(frame.Left + frame.Width * 0.57011f, frame.Top + frame.Height * 0.23188f, frame.Left + frame.Width * 0.65477f, frame.Top + frame.Height * 0.27807f, frame.Left + frame.Width * 0.69699f, frame.Top + frame.Height * 0.34303f);
            path32.CubicTo(frame.Left + frame.Width * 0.72562f, frame.Top + frame.Height * 0.38707f, frame.Left + frame.Width * 0.73109f, frame.Top + frame.Height * 0.51625f, frame.Left + frame.Width * 0.70531f, frame.Top + frame.Height * 0.53975f);
            path32.CubicTo(frame.Left + frame.Width * 0.68490f, frame.Top + frame.Height * 0.55835f, frame.Left + frame.Width * 0.68354f, frame.Top + frame.Height * 0.58929f, frame.Left + frame.Width * 0.70312f, frame.Top + frame.Height * 0.58929f);
            path32.CubicTo(frame.Left + frame.Width * 0.71105f, frame.Top + frame.Height * 0.58929f, frame.Left + frame.Width * 0.72905f, frame.Top + frame.Height * 0.56695f, frame.Left + frame.Width * 0.74312f, frame.Top + frame.Height * 0.53965f);
            path32.CubicTo(frame.Left + frame.Width * 0.77812f, frame.Top + frame.Height * 0.47174f, frame.Left + frame.Width * 0.82010f, frame.Top + frame.Height * 0.46813f, frame.Left + frame.Width * 0.88516f, frame.Top + frame.Height * 0.52743f);
            path32.CubicTo(frame.Left + frame.Width * 0.93584f, frame.Top + frame.Height * 0.57363f, frame.Left + frame.Width * 0.95009f, frame.Top + frame.Height * 0.62374f, frame.Left + frame.Width * 0.92027f, frame.Top + frame.Height * 0.65092f);
            path32.CubicTo(frame.Left + frame.Width * 0.91184f, frame.Top + frame.Height * 0.65860f, frame.Left + frame.Width * 0.89387f, frame.Top + frame.Height * 0.68511f, frame.Left + frame.Width * 0.88033f, frame.Top + frame.Height * 0.70982f);
            path32.LineTo(frame.Left + frame.Width * 0.85572f, frame.Top + frame.Height * 0.75476f);
            path32.LineTo(frame.Left + frame.Width * 0.50632f, frame.Top + frame.Height * 0.75830f);
            path32.LineTo(frame.Left + frame.Width * 0.15693f, frame.Top + frame.Height * 0.76184f);
            path32.LineTo(frame.Left + frame.Width * 0.12693f, frame.Top + frame.Height * 0.73182f);
            path32.Close();
            whiteFillCloudy35.Reset();
            whiteFillCloudy35.IsAntialias = true;
            // The outer layer holds only the shadow, and its Restore composites it back at full
            // alpha.
            SKPaint layerPaint = Helpers.PaintWithAlpha(255);
            canvas.SaveLayer(layerPaint);
            // The offset moves only the shadow. The Restore that closes this layer removes it
            // before the real fill.
            canvas.Translate(shadowCloudy35.dx, shadowCloudy35.dy);
            // The clone is taken before Style and Color are set on the shared paint, so it
            // supplies only coverage and blur.
            SKPaint shadowPaint = whiteFillCloudy35.Clone();
            shadowCloudy35.setBlurOfPaint(shadowPaint);
            // Draws the blurred path at the shadow offset. Its alpha defines where the shadow
            // colour will show.
            canvas.DrawPath(path32, shadowPaint);

            // SrcIn makes the inner layer land only where the blurred path has alpha.
            shadowPaint.BlendMode = SKBlendMode.SrcIn;
            canvas.SaveLayer(shadowPaint);
            // Src fills the inner layer with the shadow colour. The SrcIn merge on Restore trims
            // it to the soft blurred outline.
            canvas.DrawColor(shadowCloudy35.color, SKBlendMode.Src);
            canvas.Restore();
            shadowPaint.Dispose();
            // The first Restore applies the SrcIn merge and this one composites the shadow onto
            // the canvas. Both are needed to keep the layer stack balanced.
            canvas.Restore();

            // The solid fill is drawn last and without the offset, so it covers its own shadow at
            // the true position.
            whiteFillCloudy35.Style = SKPaintStyle.Fill;
            whiteFillCloudy35.Color = iconColor;
            canvas.DrawPath(path32, whiteFillCloudy35);
        }
    }
}
