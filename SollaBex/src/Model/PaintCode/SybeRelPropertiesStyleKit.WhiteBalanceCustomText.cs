/*
 * Draws a scalable badge into a frame: a shadow pass first, then a fill in a caller-supplied
 * color, then one line of caption text beneath it with the same shadow treatment. Every path point
 * is a fraction of the frame's width or height, so the shape stretches with the frame. Paths,
 * paints, shadows and text layouts come from shared ShapeGroup13 instances rather than new
 * objects. Each one is reset or re-fetched before use, so no styling carries over between calls.
 * Canvas Save, SaveLayer and Restore calls are strictly paired, so the canvas leaves in the state
 * it arrived in.
 */
using System;
using SollaBex;
using SollaBex.Model.PaintCode;
using SkiaSharp;

namespace SollaBex.Model.PaintCode
{
    public partial class SybeRelPropertiesStyleKit
    {
        /// <summary>
        /// The r, g and b values map from 0..1 onto 0..255 by truncating, and showShadow picks
        /// between the two shadow styles. Text is drawn at fontSize inside a band near the bottom
        /// of the frame.
        /// </summary>
        public static void drawWhiteBalance_CustomText(SKCanvas canvas, Context context, SKRect frame, float r, float g, bool showShadow, float b, float fontSize, String bracketTopText)
        {
            // General Declarations
            SKPaint clonedPaint = ShapeGroup13.Paint1;

            // Colors
            PaintCodeShadow shadow = ShapeGroup13.Shadow1.get(PaintCodeColor.colorByChangingAlpha(Helpers.ColorBlack, 191), 1F, 1F, 0F);
            // The alternate shadow's color has alpha 0. With showShadow false the shadow pass
            // still runs, offset by 3,3 with blur 5, but it paints fully transparent pixels.
            PaintCodeShadow shadow2 = ShapeGroup13.Shadow2.get(PaintCodeColor.colorByChangingAlpha(Helpers.ColorBlack, 0), 3F, 3F, 5F);
            // The byte cast truncates rather than rounds, so 0.5 gives 127 and 1 gives 255.
            SKColor customColor = Helpers.ColorFromArgb(255, (Byte)(r * 255), (Byte)(g * 255), (Byte)(b * 255));

            // Shadows
            PaintCodeShadow activeShadow = showShadow ? shadow : shadow2;


            // Sign
            SKPath signPath = ShapeGroup13.Path1;
            // The path object is shared, so Reset clears the contours left by the previous call
            // before this one rebuilds them.
            signPath.Reset();
            // This first contour is a rounded rectangle spanning x 0.27..0.73 and y 0.058..0.355
            // of the frame. It is built from straight edges joined by short cubic corners.
            signPath.MoveTo(frame.Left + frame.Width * 0.30095F, frame.Top + frame.Height * 0.05797F);
            signPath.LineTo(frame.Left + frame.Width * 0.69952F, frame.Top + frame.Height * 0.05797F);
            signPath.CubicTo(frame.Left + frame.Width * 0.70846F, frame.Top + frame.Height * 0.05797F, frame.Left + frame.Width * 0.71294F, frame.Top + frame.Height * 0.05797F, frame.Left + frame.Width * 0.71697F, frame.Top + frame.Height * 0.05927F);
            signPath.LineTo(frame.Left + frame.Width * 0.71775F, frame.Top + frame.Height * 0.05945F);
            signPath.CubicTo(frame.Left + frame.Width * 0.72301F, frame.Top + frame.Height * 0.06132F, frame.Left + frame.Width * 0.72715F, frame.Top + frame.Height * 0.06535F, frame.Left + frame.Width * 0.72907F, frame.Top + frame.Height * 0.07047F);
            signPath.CubicTo(frame.Left + frame.Width * 0.73059F, frame.Top + frame.Height * 0.07515F, frame.Left + frame.Width * 0.73059F, frame.Top + frame.Height * 0.07951F, frame.Left + frame.Width * 0.73059F, frame.Top + frame.Height * 0.08822F);
            signPath.LineTo(frame.Left + frame.Width * 0.73059F, frame.Top + frame.Height * 0.3245F);
            signPath.CubicTo(frame.Left + frame.Width * 0.73059F, frame.Top + frame.Height * 0.33321F, frame.Left + frame.Width * 0.73059F, frame.Top + frame.Height * 0.33757F, frame.Left + frame.Width * 0.72926F, frame.Top + frame.Height * 0.34149F);
            signPath.LineTo(frame.Left + frame.Width * 0.72907F, frame.Top + frame.Height * 0.34225F);
            signPath.CubicTo(frame.Left + frame.Width * 0.72715F, frame.Top + frame.Height * 0.34737F, frame.Left + frame.Width * 0.72301F, frame.Top + frame.Height * 0.3514F, frame.Left + frame.Width * 0.71775F, frame.Top + frame.Height * 0.35326F);
            signPath.CubicTo(frame.Left + frame.Width * 0.71294F, frame.Top + frame.Height * 0.35475F, frame.Left + frame.Width * 0.70846F, frame.Top + frame.Height * 0.35475F, frame.Left + frame.Width * 0.69952F, frame.Top + frame.Height * 0.35475F);
            signPath.LineTo(frame.Left + frame.Width * 0.30095F, frame.Top + frame.Height * 0.35475F);
            signPath.CubicTo(frame.Left + frame.Width * 0.29201F, frame.Top + frame.Height * 0.35475F, frame.Left + frame.Width * 0.28753F, frame.Top + frame.Height * 0.35475F, frame.Left + frame.Width * 0.2835F, frame.Top + frame.Height * 0.35345F);
            signPath.LineTo(frame.Left + frame.Width * 0.28272F, frame.Top + frame.Height * 0.35326F);
            signPath.CubicTo(frame.Left + frame.Width * 0.27746F, frame.Top + frame.Height * 0.3514F, frame.Left + frame.Width * 0.27332F, frame.Top + frame.Height * 0.34737F, frame.Left + frame.Width * 0.27141F, frame.Top + frame.Height * 0.34225F);
            signPath.CubicTo(frame.Left + frame.Width * 0.26988F, frame.Top + frame.Height * 0.33757F, frame.Left + frame.Width * 0.26988F, frame.Top + frame.Height * 0.33321F, frame.Left + frame.Width * 0.26988F, frame.Top + frame.Height * 0.3245F);
            signPath.LineTo(frame.Left + frame.Width * 0.26988F, frame.Top + frame.Height * 0.08822F);
            signPath.CubicTo(frame.Left + frame.Width * 0.26988F, frame.Top + frame.Height * 0.07951F, frame.Left + frame.Width * 0.26988F, frame.Top + frame.Height * 0.07515F, frame.Left + frame.Width * 0.27121F, frame.Top + frame.Height * 0.07123F);
            signPath.LineTo(frame.Left + frame.Width * 0.27141F, frame.Top + frame.Height * 0.07047F);
            signPath.CubicTo(frame.Left + frame.Width * 0.27332F, frame.Top + frame.Height * 0.06535F, frame.Left + frame.Width * 0.27746F, frame.Top + frame.Height * 0.06132F, frame.Left + frame.Width * 0.28272F, frame.Top + frame.Height * 0.05945F);
            signPath.CubicTo(frame.Left + frame.Width * 0.28753F, frame.Top + frame.Height * 0.05797F, frame.Left + frame.Width * 0.29201F, frame.Top + frame.Height * 0.05797F, frame.Left + frame.Width * 0.30095F, frame.Top + frame.Height * 0.05797F);
            // Closing here, and after each later contour, keeps the three pieces as separate
            // filled regions within one path.
            signPath.Close();
            // This second contour is a wedge on the left half, from x 0.087 to 0.47, with its tip
            // reaching toward the centre at y about 0.64.
            signPath.MoveTo(frame.Left + frame.Width * 0.09294F, frame.Top + frame.Height * 0.27195F);
            signPath.CubicTo(frame.Left + frame.Width * 0.17574F, frame.Top + frame.Height * 0.35256F, frame.Left + frame.Width * 0.39507F, frame.Top + frame.Height * 0.56605F, frame.Left + frame.Width * 0.47012F, frame.Top + frame.Height * 0.63911F);
            signPath.CubicTo(frame.Left + frame.Width * 0.46803F, frame.Top + frame.Height * 0.64077F, frame.Left + frame.Width * 0.46564F, frame.Top + frame.Height * 0.6421F, frame.Left + frame.Width * 0.46305F, frame.Top + frame.Height * 0.64302F);
            signPath.CubicTo(frame.Left + frame.Width * 0.45685F, frame.Top + frame.Height * 0.64493F, frame.Left + frame.Width * 0.45109F, frame.Top + frame.Height * 0.64493F, frame.Left + frame.Width * 0.43956F, frame.Top + frame.Height * 0.64493F);
            signPath.LineTo(frame.Left + frame.Width * 0.12697F, frame.Top + frame.Height * 0.64493F);
            signPath.CubicTo(frame.Left + frame.Width * 0.11545F, frame.Top + frame.Height * 0.64493F, frame.Left + frame.Width * 0.10969F, frame.Top + frame.Height * 0.64493F, frame.Left + frame.Width * 0.10449F, frame.Top + frame.Height * 0.64326F);
            signPath.LineTo(frame.Left + frame.Width * 0.10349F, frame.Top + frame.Height * 0.64302F);
            signPath.CubicTo(frame.Left + frame.Width * 0.09672F, frame.Top + frame.Height * 0.64062F, frame.Left + frame.Width * 0.09138F, frame.Top + frame.Height * 0.63543F, frame.Left + frame.Width * 0.08892F, frame.Top + frame.Height * 0.62884F);
            signPath.CubicTo(frame.Left + frame.Width * 0.08696F, frame.Top + frame.Height * 0.6228F, frame.Left + frame.Width * 0.08696F, frame.Top + frame.Height * 0.61719F, frame.Left + frame.Width * 0.08696F, frame.Top + frame.Height * 0.60598F);
            signPath.LineTo(frame.Left + frame.Width * 0.08696F, frame.Top + frame.Height * 0.30169F);
            signPath.CubicTo(frame.Left + frame.Width * 0.08696F, frame.Top + frame.Height * 0.29048F, frame.Left + frame.Width * 0.08696F, frame.Top + frame.Height * 0.28487F, frame.Left + frame.Width * 0.08867F, frame.Top + frame.Height * 0.27981F);
            signPath.LineTo(frame.Left + frame.Width * 0.08892F, frame.Top + frame.Height * 0.27883F);
            signPath.CubicTo(frame.Left + frame.Width * 0.08986F, frame.Top + frame.Height * 0.27631F, frame.Left + frame.Width * 0.09123F, frame.Top + frame.Height * 0.27399F, frame.Left + frame.Width * 0.09294F, frame.Top + frame.Height * 0.27195F);
            signPath.Close();
            // The third contour mirrors the left wedge about x of roughly 0.504, covering x 0.537
            // to 0.92.
            signPath.MoveTo(frame.Left + frame.Width * 0.91431F, frame.Top + frame.Height * 0.27195F);
            signPath.CubicTo(frame.Left + frame.Width * 0.8315F, frame.Top + frame.Height * 0.35256F, frame.Left + frame.Width * 0.61218F, frame.Top + frame.Height * 0.56605F, frame.Left + frame.Width * 0.53713F, frame.Top + frame.Height * 0.63911F);
            signPath.CubicTo(frame.Left + frame.Width * 0.53922F, frame.Top + frame.Height * 0.64077F, frame.Left + frame.Width * 0.5416F, frame.Top + frame.Height * 0.6421F, frame.Left + frame.Width * 0.5442F, frame.Top + frame.Height * 0.64302F);
            signPath.CubicTo(frame.Left + frame.Width * 0.5504F, frame.Top + frame.Height * 0.64493F, frame.Left + frame.Width * 0.55616F, frame.Top + frame.Height * 0.64493F, frame.Left + frame.Width * 0.56768F, frame.Top + frame.Height * 0.64493F);
            signPath.LineTo(frame.Left + frame.Width * 0.88028F, frame.Top + frame.Height * 0.64493F);
            signPath.CubicTo(frame.Left + frame.Width * 0.8918F, frame.Top + frame.Height * 0.64493F, frame.Left + frame.Width * 0.89756F, frame.Top + frame.Height * 0.64493F, frame.Left + frame.Width * 0.90275F, frame.Top + frame.Height * 0.64326F);
            signPath.LineTo(frame.Left + frame.Width * 0.90376F, frame.Top + frame.Height * 0.64302F);
            signPath.CubicTo(frame.Left + frame.Width * 0.91053F, frame.Top + frame.Height * 0.64062F, frame.Left + frame.Width * 0.91586F, frame.Top + frame.Height * 0.63543F, frame.Left + frame.Width * 0.91833F, frame.Top + frame.Height * 0.62884F);
            signPath.CubicTo(frame.Left + frame.Width * 0.92029F, frame.Top + frame.Height * 0.6228F, frame.Left + frame.Width * 0.92029F, frame.Top + frame.Height * 0.61719F, frame.Left + frame.Width * 0.92029F, frame.Top + frame.Height * 0.60598F);
            signPath.LineTo(frame.Left + frame.Width * 0.92029F, frame.Top + frame.Height * 0.30169F);
            signPath.CubicTo(frame.Left + frame.Width * 0.92029F, frame.Top + frame.Height * 0.29048F, frame.Left + frame.Width * 0.92029F, frame.Top + frame.Height * 0.28487F, frame.Left + frame.Width * 0.91858F, frame.Top + frame.Height * 0.27981F);
            signPath.LineTo(frame.Left + frame.Width * 0.91833F, frame.Top + frame.Height * 0.27883F);
            signPath.CubicTo(frame.Left + frame.Width * 0.91738F, frame.Top + frame.Height * 0.27631F, frame.Left + frame.Width * 0.91602F, frame.Top + frame.Height * 0.27399F, frame.Left + frame.Width * 0.91431F, frame.Top + frame.Height * 0.27195F);
            signPath.Close();



            // The shared paint may still carry style or color from an earlier draw, so Reset
            // returns it to defaults before antialiasing is enabled.
            clonedPaint.Reset();
            clonedPaint.IsAntialias = true;

            SKPaint backgroundLayerPaint = Helpers.PaintWithAlpha(255);
            // This opaque layer isolates the shadow pass. The restore that follows composites the
            // shadow onto the canvas and also undoes the shadow-offset translate.
            canvas.SaveLayer(backgroundLayerPaint);




            // Translate for Shadow
            canvas.Translate(activeShadow.dx, activeShadow.dy);

            // Shadows
            SKPaint clonedPaint0 = clonedPaint.Clone();
            // The clone takes the blur, so the shared paint used for the fill stays sharp.
            activeShadow.setBlurOfPaint(clonedPaint0);
            // The path is drawn shifted by the shadow offset. Only its coverage matters, because
            // the next step recolors it.
            canvas.DrawPath(signPath, clonedPaint0);
            // With SrcIn, the inner layer only shows where the blurred path already left pixels.
            clonedPaint0.BlendMode = SKBlendMode.SrcIn;
            canvas.SaveLayer(clonedPaint0);
            // Filling the whole layer with the shadow color therefore tints just the blurred
            // shape, which keeps the blurred alpha.
            canvas.DrawColor(activeShadow.color, SKBlendMode.Src);
            canvas.Restore();
            // The clone is owned by this method, so it is disposed here. The shared paint it came
            // from is not.
            clonedPaint0.Dispose();


            // Restore before Transparency.Inner Shadow
            canvas.Restore();



            // Fill
            clonedPaint.Style = SKPaintStyle.Fill;
            // The fill is drawn after both restores, so it sits at the original position above its
            // offset shadow.
            clonedPaint.Color = customColor;

            canvas.DrawPath(signPath, clonedPaint);




            //// Bracket Top Layer
            {
                // The text band runs vertically from 0.72465 to 0.97101 of the frame height, and
                // each edge is rounded half-up by adding 0.5 and flooring. For a frame 69 high
                // this gives 50 and 67, so the band is 17 pixels tall. Its width is the frame
                // width rounded the same way.
                SKRect bracketTopTextRect = new SKRect(frame.Left, frame.Top + (float)(Math.Floor(frame.Height * 0.72465F + 0.5f)) + 0F, frame.Left + (float)(Math.Floor(frame.Width + 0.5F)), frame.Top + (float)(Math.Floor(frame.Height * 0.97101F + 0.5f)));

                SKPaint clonedPaint1 = ShapeGroup13.Paint4;
                // Paint4 is shared like Paint1, so it is reset and fully restyled here.
                clonedPaint1.Reset();
                clonedPaint1.IsAntialias = true;
                clonedPaint1.Color = customColor;
                // The typeface comes from TypefaceManager, keyed by a resource string lookup.
                clonedPaint1.Typeface = TypefaceManager.GetTypeface(ResourceStrings.eii(24506));
                clonedPaint1.TextSize = fontSize;


                // This layout wraps or aligns the text to the band's integer width, centred
                // horizontally. It is used for the sharp, visible text.
                StaticLayout layout = ShapeGroup13.Layout2.get((int)bracketTopTextRect.Width, SKTextAlign.Center, bracketTopText, clonedPaint1);

                // Save pairs with the final Restore, which removes both the clip and the translate
                // applied below.
                canvas.Save();
                // Clipping to the band keeps shadowed or overflowing text from spilling above or
                // to the sides of it.
                canvas.ClipRect(bracketTopTextRect);

                // The text is centred vertically by taking half the leftover height. A 17-pixel
                // band holding a 13-pixel layout shifts down by 2.
                canvas.Translate(bracketTopTextRect.Left, bracketTopTextRect.Top + (bracketTopTextRect.Height - layout.getHeight()) / 2);

                SKPaint backgroundLayerPaint1 = Helpers.PaintWithAlpha(255);
                // Like the shape, the text shadow gets its own opaque layer so the SrcIn recolor
                // only touches text pixels.
                canvas.SaveLayer(backgroundLayerPaint1);


                // Translate for Shadow
                canvas.Translate(activeShadow.dx, activeShadow.dy);

                // Shadows
                SKPaint clonedPaint2 = clonedPaint1.Clone();
                activeShadow.setBlurOfPaint(clonedPaint2);
                // A separate cached layout is built from the blurred clone. The shadow is then
                // rendered with the blur, while the plain layout keeps the sharp paint.
                var layout0 = ShapeGroup13.Layout1.get((int)bracketTopTextRect.Width, SKTextAlign.Center, bracketTopText, clonedPaint2);
                layout0.draw(canvas);
                // As with the shape, SrcIn plus a Src fill replaces the blurred glyph colors with
                // the shadow color and keeps their alpha.
                clonedPaint2.BlendMode = SKBlendMode.SrcIn;
                canvas.SaveLayer(clonedPaint2);
                canvas.DrawColor(activeShadow.color, SKBlendMode.Src);
                canvas.Restore();
                // The blurred clone is released after use, while layout0 may still refer to it.
                // Layout1 is re-fetched with a fresh paint on each call.
                clonedPaint2.Dispose();


                // Restore before Transparency.Inner Shadow
                canvas.Restore();



                // Draw Text
                layout.draw(canvas);



                // This closes the Save made before the clip, so the translate and clip do not leak
                // to later drawing on the canvas.
                canvas.Restore();
            }
        }
    }
}
