/*
 * Renders PaintCode drawings with SkiaSharp into transparent bitmaps and judges them by counting
 * painted pixels in regions. The tests cover the battery bar's length and warning colour, a
 * shadowed sign whose caption wraps inside its frame, and icons drawn without shadow.
 */
using System;
using System.Linq;
using SkiaSharp;
using SollaBex.Model.PaintCode;
using Xunit;

namespace SollaBex.Tests
{
    public class PaintCodeTests
    {
        /// <summary>
        /// Counts pixels with any alpha inside area, with the right and bottom edges excluded. When
        /// match is given, the pixel's colour must pass it as well.
        /// </summary>
        static int Painted(SKBitmap bitmap, SKRectI area, Func<SKColor, bool> match = null)
        {
            int count = 0;
            for (int y = area.Top; y < area.Bottom; y++)
                for (int x = area.Left; x < area.Right; x++)
                    if (bitmap.GetPixel(x, y).Alpha > 0 && (match == null || match(bitmap.GetPixel(x, y))))
                        count++;
            return count;
        }

        /// <summary>
        /// Draws a non-charging battery filling a transparent 120 by 120 bitmap; the caller
        /// disposes the bitmap.
        /// </summary>
        static SKBitmap Battery(float percentage)
        {
            var bitmap = new SKBitmap(120, 120);
            using (var canvas = new SKCanvas(bitmap))
            {
                canvas.Clear(SKColors.Transparent);
                SybeRelStyleKit.drawBattery(canvas: canvas, frame: new SKRect(0, 0, 120, 120), batteryPercentage: percentage, isCharging: false);
            }
            return bitmap;
        }

        [Fact]
        public void BatteryBarGrowsWithItsPercentageAndTurnsRedWhenLow()
        {
            using (SKBitmap emptier = Battery(20), fuller = Battery(80), low = Battery(5))
            {
                var bar = new SKRectI(14, 40, 100, 80);
                // At 80 % the bar would be four times as long as at 20 %, so requiring more than
                // double leaves room for pixels that don't scale.
                Assert.True(Painted(fuller, bar) > 2 * Painted(emptier, bar));
                // The pixel at (9, 60), left of the bar area, is light grey at 80 % and pure red
                // at 5 %.
                Assert.Equal(new SKColor(200, 200, 200), fuller.GetPixel(9, 60));
                Assert.Equal(new SKColor(255, 0, 0), low.GetPixel(9, 60));
            }
        }

        [Fact]
        public void ShadowedSignWithWrappedCaptionPaintsOnlyInsideItsFrame()
        {
            using (var bitmap = new SKBitmap(200, 200))
            using (var canvas = new SKCanvas(bitmap))
            {
                canvas.Clear(SKColors.Transparent);
                var frame = new SKRect(50, 20, 150, 180);
                // The six-word caption must wrap onto several lines within the 100-pixel-wide
                // frame.
                SybeRelPropertiesStyleKit.drawWhiteBalance_CustomText(canvas, null, frame, 1, 1, true, 1, 14, "one two three four five six");

                // Above y 136 the sign must paint over 1000 pixels, more than 20 of them dark (red
                // below 100). From 136 down, more than 20 of the next 40 rows must hold paint from
                // the wrapped caption.
                Assert.True(Painted(bitmap, new SKRectI(50, 20, 150, 136)) > 1000);
                Assert.True(Painted(bitmap, new SKRectI(50, 20, 150, 136), c => c.Red < 100) > 20);
                Assert.True(Enumerable.Range(136, 40).Count(y => Painted(bitmap, new SKRectI(50, y, 150, y + 1)) > 0) > 20);
                // Every painted pixel must fall within the frame grown by 2 pixels on the left and
                // top and 3 on the right and bottom.
                Assert.Equal(Painted(bitmap, new SKRectI(0, 0, 200, 200)), Painted(bitmap, new SKRectI(48, 18, 153, 183)));
            }
        }

        [Fact]
        public void IconsDrawnWithoutShadowLeaveNoDarkShadow()
        {
            // Each draw passes false where the sign test passes true.
            var draws = new Action<SKCanvas, SKRect>[]
            {
                (canvas, frame) => SybeRelPropertiesStyleKit.drawWhiteBalance_Daylight(canvas, frame, 1, 1, false, 1),
                (canvas, frame) => SybeRelPropertiesStyleKit.drawMeteringMode_Spot(canvas, frame, 1, 1, false, 1),
            };
            foreach (var draw in draws)
            {
                using (var bitmap = new SKBitmap(138, 138))
                using (var canvas = new SKCanvas(bitmap))
                {
                    canvas.Clear(SKColors.Transparent);
                    draw(canvas, new SKRect(0, 0, 138, 138));

                    var whole = new SKRectI(0, 0, 138, 138);
                    Assert.True(Painted(bitmap, whole) > 500);
                    // At least 500 pixels must be painted, yet none may have red below 128.
                    Assert.Equal(0, Painted(bitmap, whole, c => c.Red < 128));
                }
            }
        }
    }
}
