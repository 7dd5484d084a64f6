/*
 * Draws a scalable icon: two rounded bracket outlines that together make a square frame with gaps
 * at top and bottom centre, and inside it a ring split by a horizontal gap, both filled with a
 * caller-given RGB colour. Every path point is a fraction of the frame's width or height, so the
 * shape stretches with the frame. Paths and paint come from static ShapeGroup19 objects that are
 * reset and rebuilt on each call. Each of the two shapes first gets an offset shadow pass and then
 * a normal fill on top, and the same shadow choice is used for both.
 */
using System;
using SkiaSharp;

namespace SollaBex.Model.PaintCode
{
    public partial class SybeRelPropertiesStyleKit
    {
        /// <summary>
        /// Draws into frame on canvas. Note the parameter order: showShadow sits between the green
        /// and blue components. r, g and b are scaled by 255 and cast to byte, so values from 0 to
        /// 1 give channel values from 0 to 255. When showShadow is false, a fully transparent
        /// shadow is used, but both shadow passes still run.
        /// </summary>
        public static void drawMeteringMode_Partial(SKCanvas canvas, SKRect frame, 
                    float r, float g, bool showShadow, float b) 
        {
            //// General Declarations
            var fillPaint = ShapeGroup19.Paint1;

            //// Shadow Declarations
            PaintCodeShadow visibleShadow = ShapeGroup19.Shadow1.get(PaintCodeColor.colorByChangingAlpha(Helpers.ColorBlack, 191), 1f, 1f, 0);
            // Alpha 0, so whatever this shadow's offset and other settings are, the shadow pass
            // paints nothing visible.
            PaintCodeShadow hiddenShadow = ShapeGroup19.Shadow2.get(PaintCodeColor.colorByChangingAlpha(Helpers.ColorBlack, 0x00), 3f, 3f, 5);

            //// Color Declarations
            var brushColor = Helpers.ColorFromArgb(255, (byte)(r * 255), (byte)(g * 255), (byte)(b * 255));

            //// Shadow Declarations
            PaintCodeShadow frameShadow = showShadow ? visibleShadow : hiddenShadow;

            //// Frame Drawing
            var frameRect = new SKRect(frame.Left + (float)Math.Floor((frame.Width - 142) * 0.51515f + 0.5f), frame.Top + (float)Math.Floor((frame.Height - 142) * 0.48485f - 0.5f) + 1f, frame.Left + (float)Math.Floor((frame.Width - 142) * 0.51515f + 0.5f) + 142, frame.Top + (float)Math.Floor((frame.Height - 142) * 0.48485f - 0.5f) + 1f + 142);
            // The path object is shared and static. Reset clears the contours built by the
            // previous call; without it, each call would append another copy of the shape.
            var framePath = ShapeGroup19.Path1; framePath.Reset();
            // First contour: the right-hand bracket. It runs down the outer edge at 0.90857 of the
            // width, along the bottom inward to 0.56571, back up by the stroke thickness of about
            // 0.034, then up the inner edge at 0.87429 and out along the top. The corners are
            // rounded with cubics.
            framePath.MoveTo(frame.Left + frame.Width * 0.88943f, frame.Top + frame.Height * 0.09330f);
            framePath.LineTo(frame.Left + frame.Width * 0.89053f, frame.Top + frame.Height * 0.09357f);
            framePath.CubicTo(frame.Left + frame.Width * 0.89792f, frame.Top + frame.Height * 0.09626f, frame.Left + frame.Width * 0.90374f, frame.Top + frame.Height * 0.10208f, frame.Left + frame.Width * 0.90643f, frame.Top + frame.Height * 0.10947f);
            framePath.CubicTo(frame.Left + frame.Width * 0.90857f, frame.Top + frame.Height * 0.11624f, frame.Left + frame.Width * 0.90857f, frame.Top + frame.Height * 0.12253f, frame.Left + frame.Width * 0.90857f, frame.Top + frame.Height * 0.13510f);
            framePath.LineTo(frame.Left + frame.Width * 0.90857f, frame.Top + frame.Height * 0.85918f);
            framePath.CubicTo(frame.Left + frame.Width * 0.90857f, frame.Top + frame.Height * 0.87176f, frame.Left + frame.Width * 0.90857f, frame.Top + frame.Height * 0.87805f, frame.Left + frame.Width * 0.90670f, frame.Top + frame.Height * 0.88372f);
            framePath.LineTo(frame.Left + frame.Width * 0.90643f, frame.Top + frame.Height * 0.88481f);
            framePath.CubicTo(frame.Left + frame.Width * 0.90374f, frame.Top + frame.Height * 0.89221f, frame.Left + frame.Width * 0.89792f, frame.Top + frame.Height * 0.89803f, frame.Left + frame.Width * 0.89053f, frame.Top + frame.Height * 0.90072f);
            framePath.CubicTo(frame.Left + frame.Width * 0.88376f, frame.Top + frame.Height * 0.90286f, frame.Left + frame.Width * 0.87747f, frame.Top + frame.Height * 0.90286f, frame.Left + frame.Width * 0.86490f, frame.Top + frame.Height * 0.90286f);
            // The inner end of the right bracket's bottom arm stops at 0.56571 of the width. This
            // leaves the bottom-centre gap between it and the left bracket's arm at 0.44571. On a
            // 175-wide frame the gap spans 78 to 99.
            framePath.LineTo(frame.Left + frame.Width * 0.56571f, frame.Top + frame.Height * 0.90286f);
            framePath.CubicTo(frame.Left + frame.Width * 0.56571f, frame.Top + frame.Height * 0.89379f, frame.Left + frame.Width * 0.56571f, frame.Top + frame.Height * 0.88224f, frame.Left + frame.Width * 0.56571f, frame.Top + frame.Height * 0.86857f);
            framePath.LineTo(frame.Left + frame.Width * 0.83061f, frame.Top + frame.Height * 0.86857f);
            framePath.CubicTo(frame.Left + frame.Width * 0.84319f, frame.Top + frame.Height * 0.86857f, frame.Left + frame.Width * 0.84947f, frame.Top + frame.Height * 0.86857f, frame.Left + frame.Width * 0.85624f, frame.Top + frame.Height * 0.86643f);
            framePath.CubicTo(frame.Left + frame.Width * 0.86363f, frame.Top + frame.Height * 0.86374f, frame.Left + frame.Width * 0.86946f, frame.Top + frame.Height * 0.85792f, frame.Left + frame.Width * 0.87215f, frame.Top + frame.Height * 0.85053f);
            framePath.LineTo(frame.Left + frame.Width * 0.87241f, frame.Top + frame.Height * 0.84943f);
            framePath.CubicTo(frame.Left + frame.Width * 0.87429f, frame.Top + frame.Height * 0.84376f, frame.Left + frame.Width * 0.87429f, frame.Top + frame.Height * 0.83747f, frame.Left + frame.Width * 0.87429f, frame.Top + frame.Height * 0.82490f);
            framePath.LineTo(frame.Left + frame.Width * 0.87429f, frame.Top + frame.Height * 0.16939f);
            framePath.CubicTo(frame.Left + frame.Width * 0.87429f, frame.Top + frame.Height * 0.15681f, frame.Left + frame.Width * 0.87429f, frame.Top + frame.Height * 0.15053f, frame.Left + frame.Width * 0.87215f, frame.Top + frame.Height * 0.14376f);
            framePath.CubicTo(frame.Left + frame.Width * 0.86946f, frame.Top + frame.Height * 0.13637f, frame.Left + frame.Width * 0.86363f, frame.Top + frame.Height * 0.13054f, frame.Left + frame.Width * 0.85624f, frame.Top + frame.Height * 0.12785f);
            framePath.LineTo(frame.Left + frame.Width * 0.85514f, frame.Top + frame.Height * 0.12759f);
            framePath.CubicTo(frame.Left + frame.Width * 0.84947f, frame.Top + frame.Height * 0.12571f, frame.Left + frame.Width * 0.84319f, frame.Top + frame.Height * 0.12571f, frame.Left + frame.Width * 0.83061f, frame.Top + frame.Height * 0.12571f);
            framePath.LineTo(frame.Left + frame.Width * 0.56571f, frame.Top + frame.Height * 0.12571f);
            framePath.CubicTo(frame.Left + frame.Width * 0.56571f, frame.Top + frame.Height * 0.11204f, frame.Left + frame.Width * 0.56571f, frame.Top + frame.Height * 0.10049f, frame.Left + frame.Width * 0.56571f, frame.Top + frame.Height * 0.09143f);
            framePath.LineTo(frame.Left + frame.Width * 0.86490f, frame.Top + frame.Height * 0.09143f);
            framePath.CubicTo(frame.Left + frame.Width * 0.87747f, frame.Top + frame.Height * 0.09143f, frame.Left + frame.Width * 0.88376f, frame.Top + frame.Height * 0.09143f, frame.Left + frame.Width * 0.88943f, frame.Top + frame.Height * 0.09330f);
            // Closing here keeps the right bracket a separate contour from the left one. The two
            // brackets never touch, because the top and bottom gaps separate them.
            framePath.Close();
            // Second contour: the left bracket, mirroring the right one. Its outer edge is at
            // 0.09714 and its inner edge at 0.13143, and its arms end at 0.44571.
            framePath.MoveTo(frame.Left + frame.Width * 0.44571f, frame.Top + frame.Height * 0.12571f);
            framePath.LineTo(frame.Left + frame.Width * 0.17510f, frame.Top + frame.Height * 0.12571f);
            framePath.CubicTo(frame.Left + frame.Width * 0.16253f, frame.Top + frame.Height * 0.12571f, frame.Left + frame.Width * 0.15624f, frame.Top + frame.Height * 0.12571f, frame.Left + frame.Width * 0.14947f, frame.Top + frame.Height * 0.12785f);
            framePath.CubicTo(frame.Left + frame.Width * 0.14208f, frame.Top + frame.Height * 0.13054f, frame.Left + frame.Width * 0.13626f, frame.Top + frame.Height * 0.13637f, frame.Left + frame.Width * 0.13357f, frame.Top + frame.Height * 0.14376f);
            framePath.LineTo(frame.Left + frame.Width * 0.13330f, frame.Top + frame.Height * 0.14486f);
            framePath.CubicTo(frame.Left + frame.Width * 0.13143f, frame.Top + frame.Height * 0.15053f, frame.Left + frame.Width * 0.13143f, frame.Top + frame.Height * 0.15681f, frame.Left + frame.Width * 0.13143f, frame.Top + frame.Height * 0.16939f);
            framePath.LineTo(frame.Left + frame.Width * 0.13143f, frame.Top + frame.Height * 0.82490f);
            framePath.CubicTo(frame.Left + frame.Width * 0.13143f, frame.Top + frame.Height * 0.83747f, frame.Left + frame.Width * 0.13143f, frame.Top + frame.Height * 0.84376f, frame.Left + frame.Width * 0.13357f, frame.Top + frame.Height * 0.85053f);
            framePath.CubicTo(frame.Left + frame.Width * 0.13626f, frame.Top + frame.Height * 0.85792f, frame.Left + frame.Width * 0.14208f, frame.Top + frame.Height * 0.86374f, frame.Left + frame.Width * 0.14947f, frame.Top + frame.Height * 0.86643f);
            framePath.LineTo(frame.Left + frame.Width * 0.15057f, frame.Top + frame.Height * 0.86670f);
            framePath.CubicTo(frame.Left + frame.Width * 0.15624f, frame.Top + frame.Height * 0.86857f, frame.Left + frame.Width * 0.16253f, frame.Top + frame.Height * 0.86857f, frame.Left + frame.Width * 0.17510f, frame.Top + frame.Height * 0.86857f);
            framePath.LineTo(frame.Left + frame.Width * 0.44571f, frame.Top + frame.Height * 0.86857f);
            framePath.CubicTo(frame.Left + frame.Width * 0.44571f, frame.Top + frame.Height * 0.88224f, frame.Left + frame.Width * 0.44571f, frame.Top + frame.Height * 0.89379f, frame.Left + frame.Width * 0.44571f, frame.Top + frame.Height * 0.90286f);
            framePath.LineTo(frame.Left + frame.Width * 0.14082f, frame.Top + frame.Height * 0.90286f);
            framePath.CubicTo(frame.Left + frame.Width * 0.12824f, frame.Top + frame.Height * 0.90286f, frame.Left + frame.Width * 0.12195f, frame.Top + frame.Height * 0.90286f, frame.Left + frame.Width * 0.11628f, frame.Top + frame.Height * 0.90099f);
            framePath.LineTo(frame.Left + frame.Width * 0.11519f, frame.Top + frame.Height * 0.90072f);
            framePath.CubicTo(frame.Left + frame.Width * 0.10779f, frame.Top + frame.Height * 0.89803f, frame.Left + frame.Width * 0.10197f, frame.Top + frame.Height * 0.89221f, frame.Left + frame.Width * 0.09928f, frame.Top + frame.Height * 0.88481f);
            framePath.CubicTo(frame.Left + frame.Width * 0.09714f, frame.Top + frame.Height * 0.87805f, frame.Left + frame.Width * 0.09714f, frame.Top + frame.Height * 0.87176f, frame.Left + frame.Width * 0.09714f, frame.Top + frame.Height * 0.85918f);
            framePath.LineTo(frame.Left + frame.Width * 0.09714f, frame.Top + frame.Height * 0.13510f);
            framePath.CubicTo(frame.Left + frame.Width * 0.09714f, frame.Top + frame.Height * 0.12253f, frame.Left + frame.Width * 0.09714f, frame.Top + frame.Height * 0.11624f, frame.Left + frame.Width * 0.09901f, frame.Top + frame.Height * 0.11057f);
            framePath.LineTo(frame.Left + frame.Width * 0.09928f, frame.Top + frame.Height * 0.10947f);
            framePath.CubicTo(frame.Left + frame.Width * 0.10197f, frame.Top + frame.Height * 0.10208f, frame.Left + frame.Width * 0.10779f, frame.Top + frame.Height * 0.09626f, frame.Left + frame.Width * 0.11519f, frame.Top + frame.Height * 0.09357f);
            framePath.CubicTo(frame.Left + frame.Width * 0.11578f, frame.Top + frame.Height * 0.09338f, frame.Left + frame.Width * 0.11638f, frame.Top + frame.Height * 0.09321f, frame.Left + frame.Width * 0.11698f, frame.Top + frame.Height * 0.09305f);
            framePath.CubicTo(frame.Left + frame.Width * 0.12312f, frame.Top + frame.Height * 0.09143f, frame.Left + frame.Width * 0.12936f, frame.Top + frame.Height * 0.09143f, frame.Left + frame.Width * 0.14082f, frame.Top + frame.Height * 0.09143f);
            framePath.LineTo(frame.Left + frame.Width * 0.44571f, frame.Top + frame.Height * 0.09143f);
            framePath.CubicTo(frame.Left + frame.Width * 0.44571f, frame.Top + frame.Height * 0.10049f, frame.Left + frame.Width * 0.44571f, frame.Top + frame.Height * 0.11204f, frame.Left + frame.Width * 0.44571f, frame.Top + frame.Height * 0.12571f);
            framePath.Close();
            // Reset returns the shared paint to default settings before it is cloned for the
            // shadow. The clone therefore does not pick up a colour or filter from an earlier
            // call.
            fillPaint.Reset();
            fillPaint.IsAntialias = true;
            // An opaque layer isolates the shadow compositing below. When it is restored, only the
            // finished shadow silhouette lands on the canvas.
            var layerPaint = Helpers.PaintWithAlpha(255);
            canvas.SaveLayer(layerPaint);
            {
                // The offset is applied inside the saved layer, so the Restore on the outer layer
                // also undoes it. The real fill drawn after that Restore therefore sits at the
                // untranslated position.
                canvas.Translate(frameShadow.dx, frameShadow.dy);
                // Working on a clone keeps the shadow settings applied by setBlurOfPaint off
                // fillPaint, which later draws the sharp fill. The using block disposes the clone
                // afterwards.
                using (var paint = fillPaint.Clone())
                {
                    // The shape drawn next only serves as a coverage mask; the nested layer below
                    // replaces its colour.
                    frameShadow.setBlurOfPaint(paint);
                    canvas.DrawPath(framePath, paint);
                    // When the nested layer is restored through this paint, SrcIn keeps the
                    // layer's pixels only where the path was just drawn. This turns the flood fill
                    // below into a shadow-coloured silhouette of the path.
                    paint.BlendMode = SKBlendMode.SrcIn;
                    canvas.SaveLayer(paint);
                    {
                        // Src overwrites the entire nested layer with the shadow colour, including
                        // its alpha. With the hidden shadow this colour has alpha 0, so the
                        // silhouette comes out transparent.
                        canvas.DrawColor(frameShadow.color, SKBlendMode.Src);
                    }
                    // Composites the flood-filled layer onto the drawn path with SrcIn. The order
                    // of this inner Restore and the outer one matters: the colour layer must merge
                    // first, while the translation is still in effect.
                    canvas.Restore();
                }
            }
            // Pops the outer layer together with its translation, which puts the shadow on the
            // canvas beneath whatever is drawn next.
            canvas.Restore();
            // The colour is set after the shadow pass, so the shadow never uses the brush colour.
            // The path is then filled on top of its own shadow.
            fillPaint.Style = SKPaintStyle.Fill; fillPaint.Color = brushColor;
            canvas.DrawPath(framePath, fillPaint);

            //// Middle Drawing
            var middleRect = new SKRect(frame.Left + 38.81f, frame.Top + 36, frame.Left + 137.19f, frame.Top + 136);
            // A second shared static path, reset for the same reason as the frame path.
            var middlePath = ShapeGroup19.Path2; middlePath.Reset();
            // Upper half of the ring, ending flat at 0.43429 of the height. The outer arc tops out
            // at 0.20571 and the inner arc at 0.28571, so the band is 0.08 thick, or 14 units on a
            // 175 frame. Both arcs are centred near x 0.50286.
            middlePath.MoveTo(frame.Left + frame.Width * 0.78286f, frame.Top + frame.Height * 0.43429f);
            middlePath.LineTo(frame.Left + frame.Width * 0.70053f, frame.Top + frame.Height * 0.43429f);
            middlePath.CubicTo(frame.Left + frame.Width * 0.67577f, frame.Top + frame.Height * 0.34847f, frame.Left + frame.Width * 0.59664f, frame.Top + frame.Height * 0.28571f, frame.Left + frame.Width * 0.50286f, frame.Top + frame.Height * 0.28571f);
            middlePath.CubicTo(frame.Left + frame.Width * 0.47377f, frame.Top + frame.Height * 0.28571f, frame.Left + frame.Width * 0.44609f, frame.Top + frame.Height * 0.29175f, frame.Left + frame.Width * 0.42100f, frame.Top + frame.Height * 0.30264f);
            middlePath.CubicTo(frame.Left + frame.Width * 0.36522f, frame.Top + frame.Height * 0.32686f, frame.Left + frame.Width * 0.32226f, frame.Top + frame.Height * 0.37509f, frame.Left + frame.Width * 0.30518f, frame.Top + frame.Height * 0.43429f);
            middlePath.LineTo(frame.Left + frame.Width * 0.22286f, frame.Top + frame.Height * 0.43429f);
            middlePath.CubicTo(frame.Left + frame.Width * 0.23968f, frame.Top + frame.Height * 0.35139f, frame.Left + frame.Width * 0.29240f, frame.Top + frame.Height * 0.28153f, frame.Left + frame.Width * 0.36407f, frame.Top + frame.Height * 0.24163f);
            middlePath.CubicTo(frame.Left + frame.Width * 0.37187f, frame.Top + frame.Height * 0.23728f, frame.Left + frame.Width * 0.37990f, frame.Top + frame.Height * 0.23329f, frame.Left + frame.Width * 0.38813f, frame.Top + frame.Height * 0.22968f);
            middlePath.CubicTo(frame.Left + frame.Width * 0.42324f, frame.Top + frame.Height * 0.21427f, frame.Left + frame.Width * 0.46205f, frame.Top + frame.Height * 0.20571f, frame.Left + frame.Width * 0.50286f, frame.Top + frame.Height * 0.20571f);
            middlePath.CubicTo(frame.Left + frame.Width * 0.64108f, frame.Top + frame.Height * 0.20571f, frame.Left + frame.Width * 0.75638f, frame.Top + frame.Height * 0.30387f, frame.Left + frame.Width * 0.78286f, frame.Top + frame.Height * 0.43429f);
            middlePath.Close();
            // Lower half of the ring, starting at 0.54286 of the height. This leaves a horizontal
            // gap of about 0.109 of the height across the middle. The outer arc bottoms out at
            // 0.77714 and the inner arc at 0.69714.
            middlePath.MoveTo(frame.Left + frame.Width * 0.78396f, frame.Top + frame.Height * 0.54286f);
            middlePath.CubicTo(frame.Left + frame.Width * 0.75973f, frame.Top + frame.Height * 0.67611f, frame.Left + frame.Width * 0.64309f, frame.Top + frame.Height * 0.77714f, frame.Left + frame.Width * 0.50286f, frame.Top + frame.Height * 0.77714f);
            middlePath.CubicTo(frame.Left + frame.Width * 0.36262f, frame.Top + frame.Height * 0.77714f, frame.Left + frame.Width * 0.24598f, frame.Top + frame.Height * 0.67611f, frame.Left + frame.Width * 0.22176f, frame.Top + frame.Height * 0.54286f);
            middlePath.LineTo(frame.Left + frame.Width * 0.30362f, frame.Top + frame.Height * 0.54286f);
            middlePath.CubicTo(frame.Left + frame.Width * 0.32646f, frame.Top + frame.Height * 0.63158f, frame.Left + frame.Width * 0.40700f, frame.Top + frame.Height * 0.69714f, frame.Left + frame.Width * 0.50286f, frame.Top + frame.Height * 0.69714f);
            middlePath.CubicTo(frame.Left + frame.Width * 0.59871f, frame.Top + frame.Height * 0.69714f, frame.Left + frame.Width * 0.67925f, frame.Top + frame.Height * 0.63158f, frame.Left + frame.Width * 0.70209f, frame.Top + frame.Height * 0.54286f);
            middlePath.LineTo(frame.Left + frame.Width * 0.78396f, frame.Top + frame.Height * 0.54286f);
            middlePath.Close();
            // Clears the brush colour set for the frame fill, so this second shadow pass starts
            // from the same default paint as the first one.
            fillPaint.Reset();
            fillPaint.IsAntialias = true;
            var layerPaint1 = Helpers.PaintWithAlpha(255);
            // Same layered shadow sequence as for the frame, with the same offset and colour. The
            // ring therefore casts a shadow that matches the frame's.
            canvas.SaveLayer(layerPaint1);
            {
                // As before, the shadow offset lives inside the layer and is undone by the Restore
                // that closes the layer.
                canvas.Translate(frameShadow.dx, frameShadow.dy);
                using (var paint = fillPaint.Clone())
                {
                    frameShadow.setBlurOfPaint(paint);
                    canvas.DrawPath(middlePath, paint);
                    paint.BlendMode = SKBlendMode.SrcIn;
                    canvas.SaveLayer(paint);
                    {
                        canvas.DrawColor(frameShadow.color, SKBlendMode.Src);
                    }
                    canvas.Restore();
                }
            }
            // Pops the ring's shadow layer and its translation before the real ring fill.
            canvas.Restore();
            // The frame and the ring use the same brush colour. This fill is drawn last, so it
            // covers both shadows where they overlap.
            fillPaint.Style = SKPaintStyle.Fill; fillPaint.Color = brushColor;
            canvas.DrawPath(middlePath, fillPaint);
        }
    }
}
