/*
 * Renders vector icons into WPF bitmaps by letting SkiaSharp draw straight into a
 * WriteableBitmap's back buffer. GenerateWriteableBitmap creates and locks the bitmap, wraps its
 * back buffer in an SKSurface, and hands out the canvas and a frame rectangle. Each Create method
 * passes that canvas to one SybeRelStyleKit drawing routine, marks the whole area dirty and
 * unlocks. The bitmap stays locked from the helper until the caller's Unlock, so all drawing has
 * to happen between those two points.
 */
using SollaBex.Model.PaintCode;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;

class IconImageFactory
{
    private static WriteableBitmap GenerateWriteableBitmap(Size size, out SkiaSharp.SKCanvas canvas, out SkiaSharp.SKRect rect)
    {
        // Bgra32 at 96 DPI keeps one pixel per device-independent unit. The size is truncated to
        // int, so a width of 24.7 gives a 24-pixel bitmap.
        var bitmap = new WriteableBitmap((int)size.Width, (int)size.Height, 96, 96, PixelFormats.Bgra32, BitmapPalettes.Halftone256Transparent);

        int width = (int)bitmap.Width;
        int height = (int)bitmap.Height;

        // Lock must come before any write to BackBuffer. It is released by each caller's Unlock,
        // not here.
        bitmap.Lock();
        // Skia's Bgra8888 with premultiplied alpha matches the WPF Bgra32 layout. The row stride
        // is width * 4 bytes, so a 32-pixel-wide bitmap uses 128-byte rows.
        var surface = SkiaSharp.SKSurface.Create(new SkiaSharp.SKImageInfo(width, height, SkiaSharp.SKColorType.Bgra8888, SkiaSharp.SKAlphaType.Premul),
                                                    bitmap.BackBuffer, width * 4);
        canvas = surface.Canvas;
        // The frame uses the untruncated float size, so for a width of 24.7 the drawing frame is
        // 24.7 wide while the buffer is 24 pixels.
        rect = new SkiaSharp.SKRect(0, 0, (float)size.Width, (float)size.Height);
        return bitmap;
    }

    public static ImageSource CreateBatteryImage(Size size, float batteryPercent, bool hasACAttached)
    {
        var bitmap = GenerateWriteableBitmap(size, out SkiaSharp.SKCanvas canvas, out SkiaSharp.SKRect rect);

        // The percentage and AC flag pass through unchanged, so any range handling is left to
        // drawBattery.
        SybeRelStyleKit.drawBattery(
        canvas: canvas,
        frame: rect,
        batteryPercentage: batteryPercent,
        isCharging: hasACAttached);

        // The dirty rectangle tells WPF the whole image changed. It must be added before Unlock,
        // or the new pixels are not shown.
        bitmap.AddDirtyRect(new Int32Rect(0, 0, (int)size.Width, (int)size.Height));
        bitmap.Unlock();
        return bitmap;
    }

    public static ImageSource CreateSelectAllSelectedImage(Size size)
    {
        SkiaSharp.SKCanvas canvas;
        SkiaSharp.SKRect rect;
        var bitmap = GenerateWriteableBitmap(size, out canvas, out rect);

        SybeRelStyleKit.drawSelectAllSelectedWithText(
        canvas: canvas,
        frame: rect);

        bitmap.AddDirtyRect(new Int32Rect(0, 0, (int)size.Width, (int)size.Height));
        bitmap.Unlock();
        return bitmap;
    }

    public static ImageSource CreateSelectAllUnselectedImage(Size size)
    {
        SkiaSharp.SKCanvas canvas;
        SkiaSharp.SKRect rect;
        var bitmap = GenerateWriteableBitmap(size, out canvas, out rect);

        SybeRelStyleKit.drawSelectAllUnselectedWithText(
        canvas: canvas,
        frame: rect);

        bitmap.AddDirtyRect(new Int32Rect(0, 0, (int)size.Width, (int)size.Height));
        bitmap.Unlock();
        return bitmap;
    }

    public static ImageSource CreateTrashImage(Size size)
    {
        SkiaSharp.SKCanvas canvas;
        SkiaSharp.SKRect rect;
        var bitmap = GenerateWriteableBitmap(size, out canvas, out rect);

        SybeRelStyleKit.drawWhiteTrashWithText(
        canvas: canvas,
        frame: rect);

        bitmap.AddDirtyRect(new Int32Rect(0, 0, (int)size.Width, (int)size.Height));
        bitmap.Unlock();
        return bitmap;
    }

    public static ImageSource CreateShareImage(Size size)
    {
        SkiaSharp.SKCanvas canvas;
        SkiaSharp.SKRect rect;
        var bitmap = GenerateWriteableBitmap(size, out canvas, out rect);

        SybeRelStyleKit.drawShareWithText(
        canvas: canvas,
        frame: rect);

        bitmap.AddDirtyRect(new Int32Rect(0, 0, (int)size.Width, (int)size.Height));
        bitmap.Unlock();
        return bitmap;
    }

    public static ImageSource CreateFocusUpImage(Size size)
    {
        SkiaSharp.SKCanvas canvas;
        SkiaSharp.SKRect rect;
        var bitmap = GenerateWriteableBitmap(size, out canvas, out rect);

        // Draws the arrow in its plain state, neither highlighted nor disabled. The down arrow
        // below uses the same flags.
        SybeRelStyleKit.drawFocusArrowUp(
        canvas: canvas,
        frame: rect,
        buttonHighlighted: false, buttonEnabled: true);

        bitmap.AddDirtyRect(new Int32Rect(0, 0, (int)size.Width, (int)size.Height));
        bitmap.Unlock();
        return bitmap;
    }

    public static ImageSource CreateFocusDownImage(Size size)
    {
        SkiaSharp.SKCanvas canvas;
        SkiaSharp.SKRect rect;
        var bitmap = GenerateWriteableBitmap(size, out canvas, out rect);

        SybeRelStyleKit.drawFocusArrowDown(
        canvas: canvas,
        frame: rect,
        buttonHighlighted: false, buttonEnabled: true);

        bitmap.AddDirtyRect(new Int32Rect(0, 0, (int)size.Width, (int)size.Height));
        bitmap.Unlock();
        return bitmap;
    }
}
