/*
 * Draws two filled vector icons with SkiaSharp, scaled to a frame the caller passes in and filled
 * with a colour built from the r, g and b arguments. Both methods follow the same steps. They
 * reset a static path and paint taken from a style group, build the geometry from fractions of the
 * frame, paint a drop shadow through two nested layers, and then fill the shape on top. The
 * showShadow flag only chooses between a visible shadow and one whose colour has zero alpha, so
 * the shadow pass runs in both cases. The second method repeats the shadow-then-fill sequence for
 * three separate paths.
 */
using System;
using SkiaSharp;

namespace SollaBex.Model.PaintCode
{
  public partial class SybeRelPropertiesStyleKit
  {
    /// <summary>
    /// Draws a rounded square with a letter-K-shaped cutout, placed by fractions of frame so the
    /// icon stretches with the frame's width and height. Nothing is saved or restored around the
    /// final fill, so the canvas matrix and clip the caller set are used as they are.
    /// </summary>
    public static void drawWhiteBalance_ColorTemperature(SKCanvas canvas, SKRect frame, float r, float g, bool showShadow, float b)
    {
        SKPaint paint = SybeRelPropertiesStyleKit.TooltipStyles.Paint1;
        SKColor color = Helpers.ColorFromArgb(255, 50, 50, 50);
        // Visible shadow: black at alpha 191, offset one unit right and down, blur radius argument
        // 0.
        PaintCodeShadow shadow = SybeRelPropertiesStyleKit.TooltipStyles.Shadow1.get(PaintCodeColor.colorByChangingAlpha(Helpers.ColorBlack, 191), 1f, 1f, 0f);
        // Shadow used when showShadow is false. Its colour has alpha 0, so its offset and blur go
        // through the full shadow pass but leave no visible pixels.
        PaintCodeShadow shadow2 = SybeRelPropertiesStyleKit.TooltipStyles.Shadow2.get(PaintCodeColor.colorByChangingAlpha(Helpers.ColorBlack, 0), 3f, 3f, 5f);
        // The components are expected in 0..1 and are scaled to bytes by truncation, not rounding.
        // For example, r = 0.5 gives 127.5, which becomes 127.
        SKColor aRGB = Helpers.ColorFromArgb(255, (byte)(r * 255), (byte)(g * 255), (byte)(b * 255));
        var myShadow = showShadow ? shadow : shadow2;
        SKRect rect = new SKRect(
          frame.Left + (float)Math.Floor((frame.Width - 77) * 0.50769f + 0.5f),
          frame.Top + (float)Math.Floor((frame.Height - 77) * 0.49231f + 0.5f),
          frame.Left + (float)Math.Floor((frame.Width - 77) * 0.50769f + 0.5f) + 77,
          frame.Top + (float)Math.Floor((frame.Height - 77) * 0.49231f + 0.5f) + 77
        );
        // Path1 is a static object of TooltipStyles shared between calls, so it is reset before
        // use. Without the reset, the new contours would be appended to whatever the last call
        // left in it.
        SKPath pathOval = SybeRelPropertiesStyleKit.TooltipStyles.Path1;
        pathOval.Reset();
        // First contour: a K outline. It runs left along the top, down the left bar, right along
        // the bottom and back up the diagonal, all in fractions of the frame.
        pathOval.MoveTo(frame.Left + frame.Width * 0.65845f, frame.Top + frame.Height * 0.34859f);
        pathOval.LineTo(frame.Left + frame.Width * 0.56690f, frame.Top + frame.Height * 0.34859f);
        pathOval.LineTo(frame.Left + frame.Width * 0.45423f, frame.Top + frame.Height * 0.46831f);
        pathOval.LineTo(frame.Left + frame.Width * 0.45423f, frame.Top + frame.Height * 0.34859f);
        pathOval.LineTo(frame.Left + frame.Width * 0.39085f, frame.Top + frame.Height * 0.34859f);
        pathOval.LineTo(frame.Left + frame.Width * 0.39085f, frame.Top + frame.Height * 0.64437f);
        pathOval.LineTo(frame.Left + frame.Width * 0.45423f, frame.Top + frame.Height * 0.64437f);
        pathOval.LineTo(frame.Left + frame.Width * 0.45423f, frame.Top + frame.Height * 0.51056f);
        pathOval.LineTo(frame.Left + frame.Width * 0.56690f, frame.Top + frame.Height * 0.64437f);
        pathOval.LineTo(frame.Left + frame.Width * 0.65845f, frame.Top + frame.Height * 0.64437f);
        pathOval.LineTo(frame.Left + frame.Width * 0.52465f, frame.Top + frame.Height * 0.48944f);
        pathOval.LineTo(frame.Left + frame.Width * 0.65845f, frame.Top + frame.Height * 0.34859f);
        pathOval.Close();
        // Second contour: a rounded rectangle spanning about 0.23 to 0.77 of the frame on both
        // axes. It winds the opposite way from the K, so under the path's default winding fill the
        // K becomes a hole in the square rather than being filled.
        pathOval.MoveTo(frame.Left + frame.Width * 0.76495f, frame.Top + frame.Height * 0.22619f);
        pathOval.CubicTo(frame.Left + frame.Width * 0.76940f, frame.Top + frame.Height * 0.22773f, frame.Left + frame.Width * 0.77227f, frame.Top + frame.Height * 0.23060f, frame.Left + frame.Width * 0.77359f, frame.Top + frame.Height * 0.23425f);
        pathOval.CubicTo(frame.Left + frame.Width * 0.77465f, frame.Top + frame.Height * 0.23758f, frame.Left + frame.Width * 0.77465f, frame.Top + frame.Height * 0.24068f, frame.Left + frame.Width * 0.77465f, frame.Top + frame.Height * 0.24688f);
        pathOval.LineTo(frame.Left + frame.Width * 0.77465f, frame.Top + frame.Height * 0.74608f);
        pathOval.CubicTo(frame.Left + frame.Width * 0.77465f, frame.Top + frame.Height * 0.75227f, frame.Left + frame.Width * 0.77465f, frame.Top + frame.Height * 0.75537f, frame.Left + frame.Width * 0.77373f, frame.Top + frame.Height * 0.75817f);
        pathOval.CubicTo(frame.Left + frame.Width * 0.77227f, frame.Top + frame.Height * 0.76235f, frame.Left + frame.Width * 0.76940f, frame.Top + frame.Height * 0.76522f, frame.Left + frame.Width * 0.76575f, frame.Top + frame.Height * 0.76655f);
        pathOval.CubicTo(frame.Left + frame.Width * 0.76242f, frame.Top + frame.Height * 0.76761f, frame.Left + frame.Width * 0.75932f, frame.Top + frame.Height * 0.76761f, frame.Left + frame.Width * 0.75312f, frame.Top + frame.Height * 0.76761f);
        pathOval.LineTo(frame.Left + frame.Width * 0.25392f, frame.Top + frame.Height * 0.76761f);
        pathOval.CubicTo(frame.Left + frame.Width * 0.24773f, frame.Top + frame.Height * 0.76761f, frame.Left + frame.Width * 0.24463f, frame.Top + frame.Height * 0.76761f, frame.Left + frame.Width * 0.24183f, frame.Top + frame.Height * 0.76668f);
        pathOval.CubicTo(frame.Left + frame.Width * 0.23765f, frame.Top + frame.Height * 0.76522f, frame.Left + frame.Width * 0.23478f, frame.Top + frame.Height * 0.76235f, frame.Left + frame.Width * 0.23345f, frame.Top + frame.Height * 0.75871f);
        pathOval.CubicTo(frame.Left + frame.Width * 0.23239f, frame.Top + frame.Height * 0.75537f, frame.Left + frame.Width * 0.23239f, frame.Top + frame.Height * 0.75227f, frame.Left + frame.Width * 0.23239f, frame.Top + frame.Height * 0.74608f);
        pathOval.LineTo(frame.Left + frame.Width * 0.23239f, frame.Top + frame.Height * 0.24688f);
        pathOval.CubicTo(frame.Left + frame.Width * 0.23239f, frame.Top + frame.Height * 0.24068f, frame.Left + frame.Width * 0.23239f, frame.Top + frame.Height * 0.23758f, frame.Left + frame.Width * 0.23332f, frame.Top + frame.Height * 0.23479f);
        pathOval.CubicTo(frame.Left + frame.Width * 0.23478f, frame.Top + frame.Height * 0.23060f, frame.Left + frame.Width * 0.23765f, frame.Top + frame.Height * 0.22773f, frame.Left + frame.Width * 0.24129f, frame.Top + frame.Height * 0.22641f);
        pathOval.CubicTo(frame.Left + frame.Width * 0.24463f, frame.Top + frame.Height * 0.22535f, frame.Left + frame.Width * 0.24773f, frame.Top + frame.Height * 0.22535f, frame.Left + frame.Width * 0.25392f, frame.Top + frame.Height * 0.22535f);
        pathOval.LineTo(frame.Left + frame.Width * 0.75312f, frame.Top + frame.Height * 0.22535f);
        pathOval.CubicTo(frame.Left + frame.Width * 0.75932f, frame.Top + frame.Height * 0.22535f, frame.Left + frame.Width * 0.76242f, frame.Top + frame.Height * 0.22535f, frame.Left + frame.Width * 0.76521f, frame.Top + frame.Height * 0.22627f);
        pathOval.LineTo(frame.Left + frame.Width * 0.76495f, frame.Top + frame.Height * 0.22619f);
        pathOval.Close();
        // The shared paint is reset so no style, colour or effect from a previous user carries
        // into the shadow clone made from it.
        paint.Reset();
        paint.IsAntialias = true;
        SKPaint layerPaint = Helpers.PaintWithAlpha(255);
        // The outer layer isolates the shadow so that the translation and the SrcIn compositing
        // below only affect the shadow pixels. The matching Restore then merges the finished
        // shadow onto the canvas.
        canvas.SaveLayer(layerPaint);
        // Shifts only the shadow drawing by the shadow's offset. The Restore of this layer undoes
        // the translation before the real shape is filled.
        canvas.Translate(myShadow.dx, myShadow.dy);
        // The shadow uses a clone, so the blur and blend mode set on it never reach the shared
        // paint used for the final fill.
        SKPaint shadowPaint = paint.Clone();
        myShadow.setBlurOfPaint(shadowPaint);
        // Draws the blurred silhouette of the path. Only its coverage matters, because the next
        // step replaces its colour.
        canvas.DrawPath(pathOval, shadowPaint);
        shadowPaint.BlendMode = SKBlendMode.SrcIn;
        // An inner layer composited with SrcIn keeps the flood colour only where the silhouette
        // already has coverage, tinting the blurred shape with the shadow colour.
        canvas.SaveLayer(shadowPaint);
        // Floods the whole inner layer with the shadow colour. Src makes the flood replace the
        // layer's contents rather than blend with them.
        canvas.DrawColor(myShadow.color, SKBlendMode.Src);
        canvas.Restore();
        // The clone is disposed only after both Restore calls that could use it. The inner one has
        // already run, and the outer layer was saved with a different paint.
        shadowPaint.Dispose();
        canvas.Restore();
        // The real shape is filled after the shadow layers are restored, so it sits on top of its
        // shadow at the untranslated position.
        paint.Style = SKPaintStyle.Fill;
        paint.Color = aRGB;
        canvas.DrawPath(pathOval, paint);
    }

    /// <summary>
    /// Draws three shapes in the same colour with the same shadow: a rounded rectangle in the upper
    /// middle, and two mirrored corner shapes along the lower edge. Each shape gets its own full
    /// shadow pass followed by its fill.
    /// </summary>
    public static void drawWhiteBalance_Custom(SKCanvas canvas, SKRect frame, float r, float g, bool showShadow, float b)
    {
        // Uses the DialogStyles paint and paths, so it does not share objects with the tooltip
        // drawing above.
        SKPaint paint = SybeRelPropertiesStyleKit.DialogStyles.Paint1;
        PaintCodeShadow shadow = SybeRelPropertiesStyleKit.DialogStyles.Shadow1.get(PaintCodeColor.colorByChangingAlpha(Helpers.ColorBlack, 191), 1f, 1f, 0f);
        PaintCodeShadow shadow2 = SybeRelPropertiesStyleKit.DialogStyles.Shadow2.get(PaintCodeColor.colorByChangingAlpha(Helpers.ColorBlack, 0), 3f, 3f, 5f);
        // Same truncating conversion as above: each component in 0..1 maps to a byte by
        // multiplying by 255 and dropping the fraction.
        SKColor aRGB = Helpers.ColorFromArgb(255, (byte)(r * 255), (byte)(g * 255), (byte)(b * 255));
        var myShadow = showShadow ? shadow : shadow2;
        // Each edge is rounded to the nearest whole unit with Floor(x + 0.5). For a 138×138 frame
        // this gives left 35, top 28, right 103 and bottom 73, a 68×45 rectangle.
        SKRect rect = new SKRect(
          frame.Left + (float)Math.Floor(frame.Width * 0.25362f + 0.5f),
          frame.Top + (float)Math.Floor(frame.Height * 0.20290f + 0.5f),
          frame.Left + (float)Math.Floor(frame.Width * 0.74638f + 0.5f),
          frame.Top + (float)Math.Floor(frame.Height * 0.52899f + 0.5f)
        );
        SKPath pathRect = SybeRelPropertiesStyleKit.DialogStyles.Path1;
        pathRect.Reset();
        // The rectangle gets corner radii of 3 on both axes, fixed in canvas units, so the corners
        // do not scale with the frame.
        pathRect.AddRoundedRect(rect, 3, 3);
        // Reset before the first shadow clone so that any leftover state on the shared paint is
        // cleared.
        paint.Reset();
        paint.IsAntialias = true;
        SKPaint layerPaint = Helpers.PaintWithAlpha(255);
        canvas.SaveLayer(layerPaint);
        canvas.Translate(myShadow.dx, myShadow.dy);
        SKPaint shadowPaint = paint.Clone();
        myShadow.setBlurOfPaint(shadowPaint);
        canvas.DrawPath(pathRect, shadowPaint);
        // Same SrcIn tinting as in the tooltip icon: the inner layer's flood colour survives only
        // where the blurred rectangle was drawn.
        shadowPaint.BlendMode = SKBlendMode.SrcIn;
        canvas.SaveLayer(shadowPaint);
        canvas.DrawColor(myShadow.color, SKBlendMode.Src);
        canvas.Restore();
        shadowPaint.Dispose();
        canvas.Restore();
        // Fill for the rectangle, drawn after its shadow and before the next shape's shadow pass.
        paint.Style = SKPaintStyle.Fill;
        paint.Color = aRGB;
        canvas.DrawPath(pathRect, paint);
        SKRect rect2 = new SKRect(
          frame.Left + (float)Math.Floor((frame.Width - 56.55f) * 0.09823f + 0.5f),
          frame.Top + (float)Math.Floor((frame.Height - 56.55f) * 0.74216f + 0.05f) + 0.45f,
          frame.Left + (float)Math.Floor((frame.Width - 56.55f) * 0.09823f + 0.5f) + 56.55f,
          frame.Top + (float)Math.Floor((frame.Height - 56.55f) * 0.74216f + 0.05f) + 0.45f + 56.55f
        );
        // Path2 is reset like the other shared paths. Each of the three shapes uses its own path
        // object, so the earlier ones stay intact while later ones are built.
        SKPath pathOval2 = SybeRelPropertiesStyleKit.DialogStyles.Path2;
        pathOval2.Reset();
        // Lower-left shape: a straight diagonal edge from upper left down to the bottom edge, with
        // rounded corners at the bottom left. It fills the region below and left of the diagonal.
        pathOval2.MoveTo(frame.Left + frame.Width * 0.06437f, frame.Top + frame.Height * 0.43801f);
        pathOval2.CubicTo(frame.Left + frame.Width * 0.15293f, frame.Top + frame.Height * 0.52658f, frame.Left + frame.Width * 0.38751f, frame.Top + frame.Height * 0.76116f, frame.Left + frame.Width * 0.46779f, frame.Top + frame.Height * 0.84143f);
        pathOval2.CubicTo(frame.Left + frame.Width * 0.46555f, frame.Top + frame.Height * 0.84326f, frame.Left + frame.Width * 0.46300f, frame.Top + frame.Height * 0.84472f, frame.Left + frame.Width * 0.46022f, frame.Top + frame.Height * 0.84573f);
        pathOval2.CubicTo(frame.Left + frame.Width * 0.45359f, frame.Top + frame.Height * 0.84783f, frame.Left + frame.Width * 0.44743f, frame.Top + frame.Height * 0.84783f, frame.Left + frame.Width * 0.43511f, frame.Top + frame.Height * 0.84783f);
        pathOval2.LineTo(frame.Left + frame.Width * 0.10077f, frame.Top + frame.Height * 0.84783f);
        pathOval2.CubicTo(frame.Left + frame.Width * 0.08844f, frame.Top + frame.Height * 0.84783f, frame.Left + frame.Width * 0.08228f, frame.Top + frame.Height * 0.84783f, frame.Left + frame.Width * 0.07673f, frame.Top + frame.Height * 0.84599f);
        pathOval2.LineTo(frame.Left + frame.Width * 0.07565f, frame.Top + frame.Height * 0.84573f);
        pathOval2.CubicTo(frame.Left + frame.Width * 0.06841f, frame.Top + frame.Height * 0.84309f, frame.Left + frame.Width * 0.06270f, frame.Top + frame.Height * 0.83739f, frame.Left + frame.Width * 0.06007f, frame.Top + frame.Height * 0.83015f);
        pathOval2.CubicTo(frame.Left + frame.Width * 0.05797f, frame.Top + frame.Height * 0.82351f, frame.Left + frame.Width * 0.05797f, frame.Top + frame.Height * 0.81735f, frame.Left + frame.Width * 0.05797f, frame.Top + frame.Height * 0.80503f);
        pathOval2.LineTo(frame.Left + frame.Width * 0.05797f, frame.Top + frame.Height * 0.47069f);
        pathOval2.CubicTo(frame.Left + frame.Width * 0.05797f, frame.Top + frame.Height * 0.45837f, frame.Left + frame.Width * 0.05797f, frame.Top + frame.Height * 0.45221f, frame.Left + frame.Width * 0.05980f, frame.Top + frame.Height * 0.44665f);
        pathOval2.LineTo(frame.Left + frame.Width * 0.06007f, frame.Top + frame.Height * 0.44557f);
        pathOval2.CubicTo(frame.Left + frame.Width * 0.06108f, frame.Top + frame.Height * 0.44280f, frame.Left + frame.Width * 0.06254f, frame.Top + frame.Height * 0.44025f, frame.Left + frame.Width * 0.06437f, frame.Top + frame.Height * 0.43801f);
        pathOval2.Close();
        // The paint is reset again because the previous step set its style and colour for the
        // rectangle fill. The new shadow clone must start from defaults.
        paint.Reset();
        paint.IsAntialias = true;
        SKPaint layerPaint3 = Helpers.PaintWithAlpha(255);
        // Each shape repeats the layer-translate-blur-tint sequence. The translation is undone by
        // the outer Restore, so the next shape starts untranslated.
        canvas.SaveLayer(layerPaint3);
        canvas.Translate(myShadow.dx, myShadow.dy);
        SKPaint shadowPaint2 = paint.Clone();
        myShadow.setBlurOfPaint(shadowPaint2);
        canvas.DrawPath(pathOval2, shadowPaint2);
        shadowPaint2.BlendMode = SKBlendMode.SrcIn;
        canvas.SaveLayer(shadowPaint2);
        canvas.DrawColor(myShadow.color, SKBlendMode.Src);
        canvas.Restore();
        shadowPaint2.Dispose();
        canvas.Restore();
        paint.Style = SKPaintStyle.Fill;
        paint.Color = aRGB;
        // The left shape is filled with the same colour as the rectangle.
        canvas.DrawPath(pathOval2, paint);
        SKRect rect3 = new SKRect(
          frame.Left + (float)Math.Floor((frame.Width - 56.55f) * 0.91405f + 0.05f) + 0.45f,
          frame.Top + (float)Math.Floor((frame.Height - 56.55f) * 0.74216f + 0.05f) + 0.45f,
          frame.Left + (float)Math.Floor((frame.Width - 56.55f) * 0.91405f + 0.05f) + 0.45f + 56.55f,
          frame.Top + (float)Math.Floor((frame.Height - 56.55f) * 0.74216f + 0.05f) + 0.45f + 56.55f
        );
        // Path3 holds the right-hand shape, built while Path1 and Path2 are left untouched.
        SKPath pathOval3 = SybeRelPropertiesStyleKit.DialogStyles.Path3;
        pathOval3.Reset();
        // Mirror image of the left shape. Each x fraction here equals 1.00725 minus the matching
        // left-side fraction, for example 0.94288 = 1.00725 − 0.06437, while the y fractions are
        // unchanged.
        pathOval3.MoveTo(frame.Left + frame.Width * 0.94288f, frame.Top + frame.Height * 0.43801f);
        pathOval3.CubicTo(frame.Left + frame.Width * 0.85431f, frame.Top + frame.Height * 0.52658f, frame.Left + frame.Width * 0.61973f, frame.Top + frame.Height * 0.76116f, frame.Left + frame.Width * 0.53946f, frame.Top + frame.Height * 0.84143f);
        pathOval3.CubicTo(frame.Left + frame.Width * 0.54170f, frame.Top + frame.Height * 0.84326f, frame.Left + frame.Width * 0.54425f, frame.Top + frame.Height * 0.84472f, frame.Left + frame.Width * 0.54702f, frame.Top + frame.Height * 0.84573f);
        pathOval3.CubicTo(frame.Left + frame.Width * 0.55365f, frame.Top + frame.Height * 0.84783f, frame.Left + frame.Width * 0.55982f, frame.Top + frame.Height * 0.84783f, frame.Left + frame.Width * 0.57214f, frame.Top + frame.Height * 0.84783f);
        pathOval3.LineTo(frame.Left + frame.Width * 0.90648f, frame.Top + frame.Height * 0.84783f);
        pathOval3.CubicTo(frame.Left + frame.Width * 0.91880f, frame.Top + frame.Height * 0.84783f, frame.Left + frame.Width * 0.92496f, frame.Top + frame.Height * 0.84783f, frame.Left + frame.Width * 0.93052f, frame.Top + frame.Height * 0.84599f);
        pathOval3.LineTo(frame.Left + frame.Width * 0.93160f, frame.Top + frame.Height * 0.84573f);
        pathOval3.CubicTo(frame.Left + frame.Width * 0.93884f, frame.Top + frame.Height * 0.84309f, frame.Left + frame.Width * 0.94454f, frame.Top + frame.Height * 0.83739f, frame.Left + frame.Width * 0.94718f, frame.Top + frame.Height * 0.83015f);
        pathOval3.CubicTo(frame.Left + frame.Width * 0.94928f, frame.Top + frame.Height * 0.82351f, frame.Left + frame.Width * 0.94928f, frame.Top + frame.Height * 0.81735f, frame.Left + frame.Width * 0.94928f, frame.Top + frame.Height * 0.80503f);
        pathOval3.LineTo(frame.Left + frame.Width * 0.94928f, frame.Top + frame.Height * 0.47069f);
        pathOval3.CubicTo(frame.Left + frame.Width * 0.94928f, frame.Top + frame.Height * 0.45837f, frame.Left + frame.Width * 0.94928f, frame.Top + frame.Height * 0.45221f, frame.Left + frame.Width * 0.94744f, frame.Top + frame.Height * 0.44665f);
        pathOval3.LineTo(frame.Left + frame.Width * 0.94718f, frame.Top + frame.Height * 0.44557f);
        pathOval3.CubicTo(frame.Left + frame.Width * 0.94617f, frame.Top + frame.Height * 0.44280f, frame.Left + frame.Width * 0.94471f, frame.Top + frame.Height * 0.44025f, frame.Left + frame.Width * 0.94288f, frame.Top + frame.Height * 0.43801f);
        pathOval3.Close();
        // The reset clears the fill style and colour left by the left shape before cloning for
        // this shadow.
        paint.Reset();
        paint.IsAntialias = true;
        SKPaint layerPaint5 = Helpers.PaintWithAlpha(255);
        canvas.SaveLayer(layerPaint5);
        canvas.Translate(myShadow.dx, myShadow.dy);
        SKPaint shadowPaint3 = paint.Clone();
        myShadow.setBlurOfPaint(shadowPaint3);
        // The right shape's shadow is painted after both earlier fills, so it lies above them
        // wherever they touch.
        canvas.DrawPath(pathOval3, shadowPaint3);
        shadowPaint3.BlendMode = SKBlendMode.SrcIn;
        canvas.SaveLayer(shadowPaint3);
        canvas.DrawColor(myShadow.color, SKBlendMode.Src);
        canvas.Restore();
        shadowPaint3.Dispose();
        canvas.Restore();
        // The final fill uses the same colour as the other two shapes, completing the three-part
        // icon.
        paint.Style = SKPaintStyle.Fill;
        paint.Color = aRGB;
        canvas.DrawPath(pathOval3, paint);
    }
  }
}
