/*
 * Turns a camera property code and its raw value into something a view can show: either a WPF
 * bitmap drawn with SkiaSharp, or a short text label. Visual is the entry point. It routes each
 * property code to one of the drawing helpers, or to a text lookup in NativeInterface.Ptp. Every
 * bitmap helper follows the same sequence: pick the colours, get a locked bitmap and its canvas
 * from GetCanvasAndRect, draw through SybeRelPropertiesStyleKit, then mark the whole area dirty
 * and unlock. The image-format helpers compose text and glyphs inside a given rectangle, and
 * DrawRawPlusJpgFormatVisual reuses the other two side by side.
 */
using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using static NativeInterface.PtpConstants;

namespace SollaBex.Model.PaintCode
{
    /// <summary>
    /// Stateless helper class: every member is static, and each call builds a new bitmap or string
    /// from its arguments alone, apart from the manufacturer flag and lookups read from
    /// NativeInterface.Ptp.
    /// </summary>
    public class PropertyVisual
    {
        /// <summary>
        /// Returns an object that is either an ImageSource or a string, so callers must handle
        /// both. When no branch produces a result, or when any drawing call throws, the value is
        /// returned as its decimal text. For example, an unmatched code with value 0x10 yields
        /// "16".
        /// </summary>
        public static object Visual(UInt32 propertyCode, string propertyName, UInt32 value, Size size, bool isHighlighted, bool isDisabled)
        {
            try
            {
                // Several property codes share one drawer. Each drawer then tells the codes apart
                // again by testing propertyCode itself, so a code added here must also be handled
                // inside the drawer.
                switch (propertyCode)
                {
                    // Both of these codes go to WhiteBalanceVisual, which uses a separate value
                    // table for each code.
                    case 0x5005:
                    case 0xD109:
                        return WhiteBalanceVisual(propertyCode, value, size, isHighlighted, isDisabled, false);
                    // All three codes go to MeteringModeVisual, where 0x500B and 0xD1AF share one
                    // table and 0xD107 has its own.
                    case 0x500B:
                    case 0xD107:
                    case 0xD1AF:
                        return MeteringModeVisual(propertyCode, value, size, isHighlighted, isDisabled, false);
                    // Both codes go to DriveModeVisual, which picks its table by propertyCode.
                    case 0xD106:
                    case 0xD1A1:
                        return DriveModeVisual(propertyCode, value, size, isHighlighted, isDisabled, false);
                    // This code has two meanings. When the property name mentions "Drive Mode", or
                    // the manufacturer flag matches the value tested below, it is drawn with the
                    // 16-bit drive-mode table. Otherwise it uses the 0x5013 table in
                    // DriveModeVisual.
                    case 0x5013:
                        // The name check runs first and guards against a null or empty name. The
                        // manufacturer check alone is enough to take this branch, whatever the
                        // name.
                        if ((!String.IsNullOrEmpty(propertyName) && propertyName.Contains("Drive Mode")) ||
                            NativeInterface.Ptp.CameraManufacturer == NativeInterface.CameraManufacturerValues.Sony
                            )
                        {
                            // The cast keeps only the low 16 bits: a value of 0x00018011 becomes
                            // 0x8011 before it is matched against the drive-mode constants.
                            UInt16 sonyDriveMode = (UInt16)value;
                            return SonyDriveModeVisual(propertyCode, sonyDriveMode, size, isHighlighted, isDisabled, false);
                        }
                        else
                        {
                            return DriveModeVisual(propertyCode, value, size, isHighlighted, isDisabled, false);
                        }
                    // ImageFormatVisual ignores the highlight flag's companion isDisabled and
                    // hasShadow, so only isHighlighted is passed on here.
                    case 0xD018:
                    case 0xD253:
                    case 0x5004:
                    case 0xD120:
                        return ImageFormatVisual(propertyCode, value, size, isHighlighted);
                    // Only one code maps to the focus-area drawer, and that drawer chooses its
                    // glyph from the value alone.
                    case 0xD22C:
                        return FocusAreaVisual(propertyCode, value, size, isHighlighted, isDisabled, false);
                    default:
                        // This single code/value pair is answered with a fixed label before the
                        // general string lookup, so the lookup's text for it is never used.
                        if (propertyCode == 0xD108 && value == 0x0003)
                        {
                            return "Manual";
                        }
                        // For any code without a picture, the text comes from NativeInterface.Ptp.
                        // A null or empty result falls through to the numeric text at the end of
                        // the method.
                        String propertyString = NativeInterface.Ptp.StringForPropertyCodeValue(propertyCode, value);
                        if (!String.IsNullOrEmpty(propertyString))
                        {
                            // Values of the property that NativeInterface.Ptp reports as the
                            // auto-exposure code get a "* " prefix. For example, a looked-up "P"
                            // becomes "* P".
                            if (propertyCode == NativeInterface.Ptp.GetAutoExposurePropertyCode())
                            {
                                return "* " + propertyString;
                            }
                            else
                            {
                                return propertyString;
                            }
                        }
                        // Leaving the switch here, rather than returning, sends an unresolved
                        // value to the final return, which gives its decimal text.
                        break;
                }
            }
            catch (Exception ex)
            {
                // Any exception from a drawer or a lookup is logged with the code in four-digit
                // hex and the value in decimal, and then swallowed. The caller still gets the
                // numeric string below.
                NativeInterface.Ptp.Log(NativeInterface.Ptp.LOG_LEVEL_ERROR, string.Format("Error drawing PropertyCode: 0x{0:X4} Value: {1} Exception: ", propertyCode, value) + ex.Message, caller: "PropertyVisual.Visual()");
            }
            // This is the common fallback for unmatched codes, failed lookups and caught
            // exceptions.
            return value.ToString();
        }

        /// <summary>
        /// Produces 0–1 colour channels for the drawers. Disabled is tested first, so a disabled
        /// item shows grey even when it is also highlighted. Otherwise a highlighted item gets (0,
        /// 0.5, 1) and a normal one white.
        /// </summary>
        private static void SetColorsForParams(bool isHighlighted, bool isDisabled, out float red, out float green, out float blue)
        {
            // Where these floats are later turned into bytes by multiplying by 255 and casting,
            // 0.5 becomes 127 because the cast truncates 127.5.
            if (isDisabled)
            {
                red = 0.5f; green = 0.5f; blue = 0.5f;
                return;
            }
            // This is reached only when the item is not disabled.
            if (isHighlighted)
            {
                red = 0.0f; green = 0.5f; blue = 1.0f;
                return;
            }
            red = 1.0f; green = 1.0f; blue = 1.0f;
            return;
        }

        /// <summary>
        /// Allocates a bitmap of the requested size and returns it still locked, with a SkiaSharp
        /// canvas that draws straight into its back buffer. Every caller must call AddDirtyRect and
        /// Unlock when it is done. Until then, WPF does not see the new pixels.
        /// </summary>
        private static WriteableBitmap GetCanvasAndRect(Size size, out SkiaSharp.SKCanvas canvas, out SkiaSharp.SKRect rect)
        {
            // Width and height are truncated to whole pixels: a Size of 40.7 × 20.9 gives a 40 ×
            // 20 bitmap. At 96 dpi one device-independent unit equals one pixel, so the bitmap's
            // Width and Height read back as those pixel counts.
            WriteableBitmap wb = new WriteableBitmap((int)size.Width, (int)size.Height, 96d, 96d, PixelFormats.Bgra32, BitmapPalettes.Halftone256Transparent);
            

            // These are read back from the bitmap, so the surface uses exactly the pixel
            // dimensions that were allocated.
            int width = (int)wb.Width;
            int height = (int)wb.Height;
            
            // The bitmap stays locked so that BackBuffer stays valid while SkiaSharp writes into
            // it. The lock is released by each caller, not here.
            wb.Lock();
            // Bgra8888 with premultiplied alpha matches the bitmap's Bgra32 layout, and the stride
            // is four bytes per pixel. For example, a 40-pixel-wide bitmap has a 160-byte row.
            SkiaSharp.SKSurface surface = SkiaSharp.SKSurface.Create(new SkiaSharp.SKImageInfo(width, height, SkiaSharp.SKColorType.Bgra8888, SkiaSharp.SKAlphaType.Premul), wb.BackBuffer, width * 4);
            canvas = surface.Canvas;

            // The drawing rectangle keeps the unrounded size. For a 40.7-wide request the rect is
            // 40.7 wide while the surface is 40 pixels, so the last fraction falls outside the
            // buffer.
            rect = new SkiaSharp.SKRect(0, 0, (float)size.Width, (float)size.Height);


            // The canvas and rect go back through out parameters. The bitmap is the object the
            // caller finally returns to the view.
            return wb;
        }
       

        

        /// <summary>
        /// Draws a white-balance glyph. The value table used depends on which of the two routed
        /// property codes is given, and any other code leaves the bitmap transparent. The StyleKit
        /// calls take their arguments in the order red, green, hasShadow, blue, so hasShadow sits
        /// between green and blue.
        /// </summary>
        public static ImageSource WhiteBalanceVisual(UInt32 propertyCode, uint value, Size size, bool isHighlighted = false, bool isDisabled = false, bool hasShadow = false)
        {
            float red, blue, green;
            SetColorsForParams(isHighlighted, isDisabled, out red, out green, out blue);
            SkiaSharp.SKCanvas canvas;
            SkiaSharp.SKRect rect;
            WriteableBitmap writeableBitmap = GetCanvasAndRect(size, out canvas, out rect);

            // In this table the default branch draws the preset glyph, so every value of this code
            // produces some image.
            if (propertyCode == 0xD109)
            {
                // Values are matched in hex here, while the other table below uses decimal
                // literals.
                switch (value) {
                    case 0x0000:
                        SybeRelPropertiesStyleKit.drawWhiteBalance_Auto(canvas, rect, red, green, hasShadow, blue);
                        break;
                    case 0x0001:
                        SybeRelPropertiesStyleKit.drawWhiteBalance_Daylight(canvas, rect, red, green, hasShadow, blue);
                        break;
                    case 0x0002:
                        SybeRelPropertiesStyleKit.drawWhiteBalance_Cloudy(canvas, rect, red, green, hasShadow, blue);
                        break;
                    case 0x0003:
                        SybeRelPropertiesStyleKit.drawWhiteBalance_Tungsten(canvas, rect, red, green, hasShadow, blue);
                        break;
                    case 0x0004:
                        SybeRelPropertiesStyleKit.drawWhiteBalance_Flourescent(canvas, rect, red, green, hasShadow, blue);
                        break;
                    case 0x0005:
                        SybeRelPropertiesStyleKit.drawWhiteBalance_Flash(canvas, rect, red, green, hasShadow, blue);
                        break;
                    case 0x0006:
                    // Five different values share the custom glyph.
                    case 0x000F:
                    case 0x0010:
                    case 0x0012:
                    case 0x0013:
                        SybeRelPropertiesStyleKit.drawWhiteBalance_Custom(canvas, rect, red, green, hasShadow, blue);
                        break;
                    case 0x0008:
                        SybeRelPropertiesStyleKit.drawWhiteBalance_Shade(canvas, rect, red, green, hasShadow, blue);
                        break;
                    case 0x0009:
                        SybeRelPropertiesStyleKit.drawWhiteBalance_ColorTemperature(canvas, rect, red, green, hasShadow, blue);
                        break;
                    // This variant also takes a size argument, derived as 15% of the height. A
                    // 40-pixel-high image passes 6.
                    case 0x0017:
                        SybeRelPropertiesStyleKit.drawWhiteBalance_AutoW(canvas, null, rect, red, green, hasShadow, blue, 0.15f * (float)size.Height);
                        break;
                    // Any value not listed, such as 0x0007 or 0x0011, gets the preset glyph.
                    default:
                        SybeRelPropertiesStyleKit.drawWhiteBalance_Preset(canvas, rect, red, green, hasShadow, blue);
                        break;

                }

            }
            else if (propertyCode == 0x5005) {
                // For the one manufacturer value tested here, some incoming values are first
                // rewritten to the numbers the table below expects. The switch runs once, so a
                // rewritten value is not remapped again. For example, 0x8001 becomes 0x8003 and
                // stops there; it does not go on to 0x8005.
                if (NativeInterface.Ptp.CameraManufacturer == NativeInterface.CameraManufacturerValues.Nikon)
                {
                    // Traced through the table below, 0x8006 becomes 0x8011, which is 32785 and
                    // draws the shade glyph. 0x8008 becomes 0x8020, which is 32800 and draws the
                    // custom glyph with text "1". Unlisted values pass through unchanged.
                    switch (value)
                    {
                        case 0x8001:
                            value = 0x8003;
                            break;
                        case 0x8002:
                            value = 0x8004;
                            break;
                        case 0x8003:
                            value = 0x8005;
                            break;
                        case 0x8006:
                            value = 0x8011;
                            break;
                        case 0x8007:
                            value = 0x8012;
                            break;
                        case 0x8008:
                            value = 0x8020;
                            break;
                        case 0x8009:
                            value = 0x8021;
                            break;
                        case 0x800A:
                            value = 0x8022;
                            break;

                    }
                }
                // Unlike the table above, this switch has no default, so an unmatched value
                // returns a transparent bitmap.
                switch (value) {
                    case 2:
                        SybeRelPropertiesStyleKit.drawWhiteBalance_Auto(canvas, rect, red, green, hasShadow, blue);
                        break;
                    case 4:
                        SybeRelPropertiesStyleKit.drawWhiteBalance_Daylight(canvas, rect, red, green, hasShadow, blue);
                        break;
                    // The decimal labels equal the hex values used in the rewrite above: 32784 is
                    // 0x8010, and 32800 to 32802 are 0x8020 to 0x8022.
                    case 32784:
                        SybeRelPropertiesStyleKit.drawWhiteBalance_Cloudy(canvas, rect, red, green, hasShadow, blue);
                        break;
                    case 6:
                        SybeRelPropertiesStyleKit.drawWhiteBalance_Tungsten(canvas, rect, red, green, hasShadow, blue);
                        break;
                    case 5:
                        SybeRelPropertiesStyleKit.drawWhiteBalance_Flourescent(canvas, rect, red, green, hasShadow, blue);
                        break;
                    case 7:
                        SybeRelPropertiesStyleKit.drawWhiteBalance_Flash(canvas, rect, red, green, hasShadow, blue);
                        break;
                    case 32785:
                        SybeRelPropertiesStyleKit.drawWhiteBalance_Shade(canvas, rect, red, green, hasShadow, blue);
                        break;
                    case 32786:
                        SybeRelPropertiesStyleKit.drawWhiteBalance_ColorTemperature(canvas, rect, red, green, hasShadow, blue);
                        break;
                    case 32787:
                        SybeRelPropertiesStyleKit.drawWhiteBalance_Preset(canvas, rect, red, green, hasShadow, blue);
                        break;
                    case 32769:
                        // Five consecutive values (32769–32773) reuse one glyph. Each passes a
                        // different single-letter label, with a text size of one third of the
                        // height, for example 13.33 for a 40-pixel image.
                        SybeRelPropertiesStyleKit.drawWhiteBalance_FlourescentText(canvas, null, rect, red, green, hasShadow, blue, (float)size.Height / 3, "D");
                        break;
                    case 32770:
                        SybeRelPropertiesStyleKit.drawWhiteBalance_FlourescentText(canvas, null, rect, red, green, hasShadow, blue, (float)size.Height / 3, "N");
                        break;
                    case 32771:
                        SybeRelPropertiesStyleKit.drawWhiteBalance_FlourescentText(canvas, null, rect, red, green, hasShadow, blue, (float)size.Height / 3, "L");
                        break;
                    case 32772:
                        SybeRelPropertiesStyleKit.drawWhiteBalance_FlourescentText(canvas, null, rect, red, green, hasShadow, blue, (float)size.Height / 3, "C");
                        break;
                    case 32773:
                        SybeRelPropertiesStyleKit.drawWhiteBalance_FlourescentText(canvas, null, rect, red, green, hasShadow, blue, (float)size.Height / 3, "W");
                        break;
                    // Two separate values map to the same glyph.
                    case 8:
                    case 32816:
                        SybeRelPropertiesStyleKit.drawWhiteBalance_AutoUnderwater(canvas, rect, red, green, hasShadow, blue);
                        break;
                    // The custom glyph is drawn with a label "1", "2" or "3", for values 32800,
                    // 32801 and 32802 in that order.
                    case 32800:
                        SybeRelPropertiesStyleKit.drawWhiteBalance_CustomText(canvas, null, rect, red, green, hasShadow, blue, (float)size.Height / 3, "1");
                        break;
                    case 32801:
                        SybeRelPropertiesStyleKit.drawWhiteBalance_CustomText(canvas, null, rect, red, green, hasShadow, blue, (float)size.Height / 3, "2");
                        break;
                    case 32802:
                        SybeRelPropertiesStyleKit.drawWhiteBalance_CustomText(canvas, null, rect, red, green, hasShadow, blue, (float)size.Height / 3, "3");
                        break;
                }
            }
            
            // The dirty rect covers the whole truncated pixel area, so WPF refreshes everything
            // drawn through the canvas.
            writeableBitmap.AddDirtyRect(new Int32Rect(0, 0, (int)size.Width, (int)size.Height));
            // This releases the lock taken in GetCanvasAndRect. Even when no branch drew anything,
            // the bitmap is unlocked and returned empty.
            writeableBitmap.Unlock();
            return writeableBitmap;
        }

        /// <summary>
        /// Draws a metering-mode glyph using one table for 0xD107 and a shared table for 0x500B and
        /// 0xD1AF. Values not listed, and any other property code, give a transparent bitmap.
        /// </summary>
        public static ImageSource MeteringModeVisual(UInt32 propertyCode, uint value, Size size, bool isHighlighted = false, bool isDisabled = false, bool hasShadow = false)
        {
            float red, blue, green;
            SetColorsForParams(isHighlighted, isDisabled, out red, out green, out blue);
            SkiaSharp.SKCanvas canvas;
            SkiaSharp.SKRect rect;
            WriteableBitmap writeableBitmap = GetCanvasAndRect(size, out canvas, out rect);

            // Here 0x0000 and 0x0005 both draw the centre-weighted glyph, and 0x0001 and 0x0006
            // both draw the spot glyph.
            if (propertyCode == 0xD107)
            {
                switch (value) {
                    // This value is listed only so that it deliberately draws nothing and yields a
                    // blank bitmap, the same result as an unlisted value.
                    case 0x0007:
                        break;
                    case 0x0000:
                        SybeRelPropertiesStyleKit.drawMeteringMode_CenterWeighted(canvas, rect, red, green, hasShadow, blue);
                        break;
                    case 0x0001:
                    case 0x0006:
                        SybeRelPropertiesStyleKit.drawMeteringMode_Spot(canvas, rect, red, green, hasShadow, blue);
                        break;
                    case 0x0003:
                        SybeRelPropertiesStyleKit.drawMeteringMode_Evaluative(canvas, rect, red, green, hasShadow, blue);
                        break;
                    case 0x0004:
                        SybeRelPropertiesStyleKit.drawMeteringMode_Partial(canvas, rect, red, green, hasShadow, blue);
                        break;
                    case 0x0005:
                        SybeRelPropertiesStyleKit.drawMeteringMode_CenterWeighted(canvas, rect, red, green, hasShadow, blue);
                        break;
                }
            }
            else if (propertyCode == 0x500B || propertyCode == 0xD1AF) {
                // Both codes share this table. The pairs 0x0002/0x8002 and 0x0003/0x8001 each map
                // to the same glyph, while 0x0001 uses the plain centre-weighted drawer rather
                // than its _NIKON variant.
                switch (value) {
                    case 0x0002:
                    case 0x8002:
                        SybeRelPropertiesStyleKit.drawMeteringMode_CenterWeighted_NIKON(canvas, rect, red, green, hasShadow, blue);
                        break;
                    case 0x0001:
                        SybeRelPropertiesStyleKit.drawMeteringMode_CenterWeighted(canvas, rect, red, green, hasShadow, blue);
                        break;
                    case 0x0003:
                    case 0x8001:
                        SybeRelPropertiesStyleKit.drawMeteringMode_MultiPattern(canvas, rect, red, green, hasShadow, blue);
                        break;
                    case 0x0004:
                        SybeRelPropertiesStyleKit.drawMeteringMode_Spot_NIKON(canvas, rect, red, green, hasShadow, blue);
                        break;
                    case 0x8010:
                        SybeRelPropertiesStyleKit.drawMeteringMode_HighlightWeighted(canvas, rect, red, green, hasShadow, blue);
                        break;
                    case 0x8003:
                        SybeRelPropertiesStyleKit.drawSony_MeteringMode_EntireScreenAverage(canvas, rect, red, green, hasShadow, blue);
                        break;
                    case 0x8004:
                        SybeRelPropertiesStyleKit.drawSony_MeteringMode_SpotStandard(canvas, rect, red, green, hasShadow, blue);
                        break;
                    case 0x8005:
                        SybeRelPropertiesStyleKit.drawSony_MeteringMode_SpotLarge(canvas, rect, red, green, hasShadow, blue);
                        break;
                    case 0x8006:
                        SybeRelPropertiesStyleKit.drawSony_MeteringMode_Highlight(canvas, rect, red, green, hasShadow, blue);
                        break;
                }
            }

            // Whatever branch ran, the full area is marked dirty and the lock taken in
            // GetCanvasAndRect is released before the bitmap is returned.
            writeableBitmap.AddDirtyRect(new Int32Rect(0, 0, (int)size.Width, (int)size.Height));
            writeableBitmap.Unlock();
            return writeableBitmap;
        }

        /// <summary>
        /// Draws drive-mode glyphs for the 16-bit value the router passes in, matched against the
        /// SONY_DRIVE_MODE_ constants imported from PtpConstants. It always returns a bitmap: a
        /// value that matches no case leaves it transparent. Unlike the other drawers, these
        /// StyleKit calls take no shadow flag.
        /// </summary>
        public static Object SonyDriveModeVisual(UInt32 propertyCode, UInt16 value, Size size, bool isHighlighted = false, bool isDisabled = false, bool hasShadow = false)
        {
            float red, blue, green;
            SetColorsForParams(isHighlighted, isDisabled, out red, out green, out blue);
            // The text size for the labelled glyphs is a quarter of the image width.
            const float stringSpaceRatio = 1.0f / 4.0f;
            
            // Worked example: a 48-pixel-wide image gives a counterSize of 12. DriveModeVisual
            // uses a third of the width instead.
            float counterSize = (float)size.Width * stringSpaceRatio;

            SkiaSharp.SKCanvas canvas;
            SkiaSharp.SKRect rect;
            WriteableBitmap writeableBitmap = GetCanvasAndRect(size, out canvas, out rect);

            // Since the cases are named constants, the set of matched values is whatever
            // PtpConstants defines. Adding a mode means adding both a constant there and a case
            // here.
            switch (value)
            {
                case SONY_DRIVE_MODE_SINGLE:
                    SybeRelPropertiesStyleKit.drawDriveMode_Single(canvas, rect, red, green, blue);
                    break;
                case SONY_DRIVE_MODE_CONTINUOUS_HIGH:
                    SybeRelPropertiesStyleKit.drawDriveMode_ContinuousHighSpeed(canvas, rect, red, green, blue);
                    break;
                case SONY_DRIVE_MODE_CONTINUOUS_LOW:
                    SybeRelPropertiesStyleKit.drawDriveMode_ContinuousLowSpeed(canvas, rect, red, green, blue);
                    break;
                case SONY_DRIVE_MODE_CONTINUOUS_MEDIUM:
                    SybeRelPropertiesStyleKit.drawDriveMode_ContinuousMedium(canvas, rect, red, green, blue);
                    break;
                case SONY_DRIVE_MODE_CONTINUOUS_HIGH_PLUS:
                    SybeRelPropertiesStyleKit.drawDriveMode_ContinuousHighPlus(canvas, rect, red, green, blue);
                    break;
                // All the timer variants share one glyph and differ only in the two label strings
                // passed after counterSize. An empty string is passed for the label a variant
                // leaves blank.
                case SONY_DRIVE_MODE_TIMER_2SEC:
                    SybeRelPropertiesStyleKit.drawDriveMode_TimerSecondsCounter(canvas, null, rect, red, green, blue, counterSize, "S", "");
                    break;
                case SONY_DRIVE_MODE_TIMER_5SEC:
                    SybeRelPropertiesStyleKit.drawDriveMode_TimerSecondsCounter(canvas, null, rect, red, green, blue, counterSize, "M", "");
                    break;
                case SONY_DRIVE_MODE_TIMER_10SEC:
                    SybeRelPropertiesStyleKit.drawDriveMode_TimerSecondsCounter(canvas, null, rect, red, green, blue, counterSize, "L", "");
                    break;
                case SONY_DRIVE_MODE_TIMER_3IMAGE:
                    SybeRelPropertiesStyleKit.drawDriveMode_TimerSecondsCounter(canvas, null, rect, red, green, blue, counterSize, "", "2");
                    break;
                case SONY_DRIVE_MODE_TIMER_5IMAGE:
                    SybeRelPropertiesStyleKit.drawDriveMode_TimerSecondsCounter(canvas, null, rect, red, green, blue, counterSize, "", "S");
                    break;
                case SONY_DRIVE_MODE_TIMER_3IMAGE_5SEC:
                    SybeRelPropertiesStyleKit.drawDriveMode_TimerSecondsCounter(canvas, null, rect, red, green, blue, counterSize, "M", "2");
                    break;
                case SONY_DRIVE_MODE_TIMER_5IMAGE_5SEC:
                    SybeRelPropertiesStyleKit.drawDriveMode_TimerSecondsCounter(canvas, null, rect, red, green, blue, counterSize, "M", "S");
                    break;
                case SONY_DRIVE_MODE_TIMER_3IMAGE_2SEC:
                    SybeRelPropertiesStyleKit.drawDriveMode_TimerSecondsCounter(canvas, null, rect, red, green, blue, counterSize, "S", "2");
                    break;
                case SONY_DRIVE_MODE_TIMER_5IMAGE_2SEC:
                    SybeRelPropertiesStyleKit.drawDriveMode_TimerSecondsCounter(canvas, null, rect, red, green, blue, counterSize, "S", "S");
                    break;
                // Every bracket mode uses one glyph and two text labels. Several different
                // constants pass identical label pairs, so distinct modes can produce identical
                // images.
                case SONY_DRIVE_MODE_BRACKET_CONTINUOUS_03EV_3IMAGE:
                    SybeRelPropertiesStyleKit.drawDriveMode_SonyBracket(canvas, null, rect, red, green, blue, counterSize, "WB", "BKT");
                    break;
                case SONY_DRIVE_MODE_BRACKET_CONTINUOUS_03EV_5IMAGE:
                    SybeRelPropertiesStyleKit.drawDriveMode_SonyBracket(canvas, null, rect, red, green, blue, counterSize, "DRO", "BKT");
                    break;
                case SONY_DRIVE_MODE_BRACKET_CONTINUOUS_03EV_9IMAGE:
                    SybeRelPropertiesStyleKit.drawDriveMode_SonyBracket(canvas, null, rect, red, green, blue, counterSize, "Shutter", "BKT");
                    break;
                case SONY_DRIVE_MODE_BRACKET_CONTINUOUS_05EV_3IMAGE:
                    SybeRelPropertiesStyleKit.drawDriveMode_SonyBracket(canvas, null, rect, red, green, blue, counterSize, "WB BKT", "BKT");
                    break;
                case SONY_DRIVE_MODE_BRACKET_CONTINUOUS_05EV_5IMAGE:
                    SybeRelPropertiesStyleKit.drawDriveMode_SonyBracket(canvas, null, rect, red, green, blue, counterSize, "DRO BKT", "BKT");
                    break;
                case SONY_DRIVE_MODE_BRACKET_CONTINUOUS_05EV_9IMAGE:
                    SybeRelPropertiesStyleKit.drawDriveMode_SonyBracket(canvas, null, rect, red, green, blue, counterSize, "Shutter BKT", "BKT");
                    break;
                case SONY_DRIVE_MODE_BRACKET_CONTINUOUS_07EV_3IMAGE:
                    SybeRelPropertiesStyleKit.drawDriveMode_SonyBracket(canvas, null, rect, red, green, blue, counterSize, "WB", "BKT");
                    break;
                case SONY_DRIVE_MODE_BRACKET_CONTINUOUS_07EV_5IMAGE:
                    SybeRelPropertiesStyleKit.drawDriveMode_SonyBracket(canvas, null, rect, red, green, blue, counterSize, "WB BKT", "BKT");
                    break;
                case SONY_DRIVE_MODE_BRACKET_CONTINUOUS_07EV_9IMAGE:
                    SybeRelPropertiesStyleKit.drawDriveMode_SonyBracket(canvas, null, rect, red, green, blue, counterSize, "DRO", "BKT");
                    break;
                case SONY_DRIVE_MODE_BRACKET_CONTINUOUS_1EV_3IMAGE:
                    SybeRelPropertiesStyleKit.drawDriveMode_SonyBracket(canvas, null, rect, red, green, blue, counterSize, "DRO BKT", "BKT");
                    break;
                case SONY_DRIVE_MODE_BRACKET_CONTINUOUS_1EV_5IMAGE:
                    SybeRelPropertiesStyleKit.drawDriveMode_SonyBracket(canvas, null, rect, red, green, blue, counterSize, "Shutter", "BKT");
                    break;
                case SONY_DRIVE_MODE_BRACKET_CONTINUOUS_1EV_9IMAGE:
                    SybeRelPropertiesStyleKit.drawDriveMode_SonyBracket(canvas, null, rect, red, green, blue, counterSize, "Shutter BKT", "BKT");
                    break;
                case SONY_DRIVE_MODE_BRACKET_CONTINUOUS_2EV_3IMAGE:
                    SybeRelPropertiesStyleKit.drawDriveMode_SonyBracket(canvas, null, rect, red, green, blue, counterSize, "WB", "BKT");
                    break;
                case SONY_DRIVE_MODE_BRACKET_CONTINUOUS_2EV_5IMAGE:
                    SybeRelPropertiesStyleKit.drawDriveMode_SonyBracket(canvas, null, rect, red, green, blue, counterSize, "WB BKT", "BKT");
                    break;
                case SONY_DRIVE_MODE_BRACKET_CONTINUOUS_3EV_3IMAGE:
                    SybeRelPropertiesStyleKit.drawDriveMode_SonyBracket(canvas, null, rect, red, green, blue, counterSize, "DRO", "BKT");
                    break;
                case SONY_DRIVE_MODE_BRACKET_CONTINUOUS_3EV_5IMAGE:
                    SybeRelPropertiesStyleKit.drawDriveMode_SonyBracket(canvas, null, rect, red, green, blue, counterSize, "DRO BKT", "BKT");
                    break;
                case SONY_DRIVE_MODE_BRACKET_SINGLE_03EV_3IMAGE:
                    SybeRelPropertiesStyleKit.drawDriveMode_SonyBracket(canvas, null, rect, red, green, blue, counterSize, "WB", "2 BKT");
                    break;
                case SONY_DRIVE_MODE_BRACKET_SINGLE_03EV_5IMAGE:
                    SybeRelPropertiesStyleKit.drawDriveMode_SonyBracket(canvas, null, rect, red, green, blue, counterSize, "DRO", "2 BKT");
                    break;
                case SONY_DRIVE_MODE_BRACKET_SINGLE_03EV_9IMAGE:
                    SybeRelPropertiesStyleKit.drawDriveMode_SonyBracket(canvas, null, rect, red, green, blue, counterSize, "Shutter", "2 BKT");
                    break;
                case SONY_DRIVE_MODE_BRACKET_SINGLE_05EV_3IMAGE:
                    SybeRelPropertiesStyleKit.drawDriveMode_SonyBracket(canvas, null, rect, red, green, blue, counterSize, "WB BKT", "2 BKT");
                    break;
                case SONY_DRIVE_MODE_BRACKET_SINGLE_05EV_5IMAGE:
                    SybeRelPropertiesStyleKit.drawDriveMode_SonyBracket(canvas, null, rect, red, green, blue, counterSize, "DRO BKT", "2 BKT");
                    break;
                case SONY_DRIVE_MODE_BRACKET_SINGLE_05EV_9IMAGE:
                    SybeRelPropertiesStyleKit.drawDriveMode_SonyBracket(canvas, null, rect, red, green, blue, counterSize, "Shutter BKT", "2 BKT");
                    break;
                case SONY_DRIVE_MODE_BRACKET_SINGLE_07EV_3IMAGE:
                    SybeRelPropertiesStyleKit.drawDriveMode_SonyBracket(canvas, null, rect, red, green, blue, counterSize, "WB", "2 BKT");
                    break;
                case SONY_DRIVE_MODE_BRACKET_SINGLE_07EV_5IMAGE:
                    SybeRelPropertiesStyleKit.drawDriveMode_SonyBracket(canvas, null, rect, red, green, blue, counterSize, "WB BKT", "2 BKT");
                    break;
                case SONY_DRIVE_MODE_BRACKET_SINGLE_07EV_9IMAGE:
                    SybeRelPropertiesStyleKit.drawDriveMode_SonyBracket(canvas, null, rect, red, green, blue, counterSize, "DRO", "2 BKT");
                    break;
                case SONY_DRIVE_MODE_BRACKET_SINGLE_1EV_3IMAGE:
                    SybeRelPropertiesStyleKit.drawDriveMode_SonyBracket(canvas, null, rect, red, green, blue, counterSize, "DRO BKT", "2 BKT");
                    break;
                case SONY_DRIVE_MODE_BRACKET_SINGLE_1EV_5IMAGE:
                    SybeRelPropertiesStyleKit.drawDriveMode_SonyBracket(canvas, null, rect, red, green, blue, counterSize, "Shutter", "2 BKT");
                    break;
                case SONY_DRIVE_MODE_BRACKET_SINGLE_1EV_9IMAGE:
                    SybeRelPropertiesStyleKit.drawDriveMode_SonyBracket(canvas, null, rect, red, green, blue, counterSize, "Shutter BKT", "2 BKT");
                    break;
                case SONY_DRIVE_MODE_BRACKET_SINGLE_2EV_3IMAGE:
                    SybeRelPropertiesStyleKit.drawDriveMode_SonyBracket(canvas, null, rect, red, green, blue, counterSize, "WB", "2 BKT");
                    break;
                case SONY_DRIVE_MODE_BRACKET_SINGLE_2EV_5IMAGE:
                    SybeRelPropertiesStyleKit.drawDriveMode_SonyBracket(canvas, null, rect, red, green, blue, counterSize, "WB BKT", "2 BKT");
                    break;
                case SONY_DRIVE_MODE_BRACKET_SINGLE_3EV_3IMAGE:
                    SybeRelPropertiesStyleKit.drawDriveMode_SonyBracket(canvas, null, rect, red, green, blue, counterSize, "DRO", "2 BKT");
                    break;
                case SONY_DRIVE_MODE_BRACKET_SINGLE_3EV_5IMAGE:
                    SybeRelPropertiesStyleKit.drawDriveMode_SonyBracket(canvas, null, rect, red, green, blue, counterSize, "DRO BKT", "2 BKT");
                    break;
                // These four cases keep the same first labels per pair and change the second label
                // to "- BKT" or "+ BKT".
                case SONY_DRIVE_MODE_BRACKET_WB_LO:
                    SybeRelPropertiesStyleKit.drawDriveMode_SonyBracket(canvas, null, rect, red, green, blue, counterSize, "WB REV", "- BKT");
                    break;
                case SONY_DRIVE_MODE_BRACKET_WB_HI:
                    SybeRelPropertiesStyleKit.drawDriveMode_SonyBracket(canvas, null, rect, red, green, blue, counterSize, "WB REV", "+ BKT");
                    break;
                case SONY_DRIVE_MODE_BRACKET_DRO_LO:
                    SybeRelPropertiesStyleKit.drawDriveMode_SonyBracket(canvas, null, rect, red, green, blue, counterSize, "DRO REV", "- BKT");
                    break;
                case SONY_DRIVE_MODE_BRACKET_DRO_HI:
                    SybeRelPropertiesStyleKit.drawDriveMode_SonyBracket(canvas, null, rect, red, green, blue, counterSize, "DRO REV", "+ BKT");
                    break;
            }



            // The bitmap is unlocked and returned whether or not any case matched.
            writeableBitmap.AddDirtyRect(new Int32Rect(0, 0, (int)size.Width, (int)size.Height));
            writeableBitmap.Unlock();
            return writeableBitmap;

            
        }

        /// <summary>
        /// Draws drive-mode glyphs using one of three value tables chosen by property code. A few
        /// values return a text label instead of an image, so callers get either a bitmap or a
        /// string. Codes with no table return a transparent bitmap.
        /// </summary>
        public static Object DriveModeVisual(UInt32 propertyCode, uint value, Size size, bool isHighlighted = false, bool isDisabled = false, bool hasShadow = false)
        {
            float red, blue, green;
            SetColorsForParams(isHighlighted, isDisabled, out red, out green, out blue);
            SkiaSharp.SKCanvas canvas;
            SkiaSharp.SKRect rect;
            WriteableBitmap writeableBitmap = GetCanvasAndRect(size, out canvas, out rect);

            // In this table an unlisted value leaves the bitmap blank rather than returning text.
            if (propertyCode == 0xD106) {
                switch (value) {
                    case 0x0000:
                        SybeRelPropertiesStyleKit.drawDriveMode_Single(canvas, rect, red, green, blue);
                        break;
                    case 0x0001:
                        SybeRelPropertiesStyleKit.drawDriveMode_Continuous(canvas, rect, red, green, blue);
                        break;
                    // These three values are listed only to draw nothing, giving the same blank
                    // bitmap as an unlisted value.
                    case 0x0002:
                    case 0x0003:
                    case 0x0012:
                        break;
                    case 0x0004:
                        SybeRelPropertiesStyleKit.drawDriveMode_ContinuousHighSpeed(canvas, rect, red, green, blue);
                        break;
                    case 0x0005:
                        SybeRelPropertiesStyleKit.drawDriveMode_ContinuousLowSpeed(canvas, rect, red, green, blue);
                        break;
                    case 0x0010:
                        SybeRelPropertiesStyleKit.drawDriveMode_Timer(canvas, rect, red, green, blue);
                        break;
                    case 0x0011:
                        SybeRelPropertiesStyleKit.drawDriveMode_Timer2Sec(canvas, rect, red, green, blue);
                        break;
                    // This case unlocks the bitmap before returning a string, because the bitmap
                    // is dropped and no other unlock will run.
                    case 0x0006:
                        writeableBitmap.Unlock();
                        return "Bracket";
                    case 0x0013:
                        SybeRelPropertiesStyleKit.drawDriveMode_Silent(canvas, rect, red, green, blue);
                        break;
                    case 0x0014:
                        SybeRelPropertiesStyleKit.drawDriveMode_SilentContinuous(canvas, rect, red, green, blue);
                        break;
                    case 0x0007:
                        // This timer glyph is sized from a third of the width: a 48-pixel-wide
                        // image passes 16.
                        SybeRelPropertiesStyleKit.drawDriveMode_TimerSecondsCounter(canvas, null, rect, red, green, blue, (float)size.Width / 3, "M", "");
                        break;
                }
            }
            else if (propertyCode == 0x5013) {
                switch (value)
                {
                    case 0x0001:
                        SybeRelPropertiesStyleKit.drawDriveMode_Single(canvas, rect, red, green, blue);
                        break;
                    case 0x0002:
                        SybeRelPropertiesStyleKit.drawDriveMode_Continuous(canvas, rect, red, green, blue);
                        break;
                    case 0x8010:
                        SybeRelPropertiesStyleKit.drawDriveMode_ContinuousLowSpeed(canvas, rect, red, green, blue);
                        break;
                    case 0x8011:
                        SybeRelPropertiesStyleKit.drawDriveMode_Timer(canvas, rect, red, green, blue);
                        break;
                    case 0x8012:
                        // As with "Bracket" above, the lock is released before the bitmap is
                        // discarded in favour of a label.
                        writeableBitmap.Unlock();
                        return "Remote";
                    case 0x8013:
                        writeableBitmap.Unlock();
                        return "Remote 3 Images";
                    case 0x8014:
                    case 0x8017:
                        SybeRelPropertiesStyleKit.drawDriveMode_Remote(canvas, rect, red, green, blue);
                        break;
                    case 0x8015:
                        SybeRelPropertiesStyleKit.drawDriveMode_DelayRemote(canvas, rect, red, green, blue);
                        break;
                    case 0x8016:
                        SybeRelPropertiesStyleKit.drawDriveMode_Quiet(canvas, rect, red, green, blue);
                        break;
                    case 0x8018:
                        SybeRelPropertiesStyleKit.drawDriveMode_QuietContinuous(canvas, rect, red, green, blue);
                        break;
                    case 0x8019:
                        SybeRelPropertiesStyleKit.drawDriveMode_ContinuousExtended(canvas, rect, red, green, blue);
                        break;
                    // This case returns a fixed label directly from the switch.
                    case 0x8100:
                        return "Advanced BKT";
                    // An unknown value for this code comes back as its decimal text, for example
                    // "33281".
                    default:
                        return value.ToString();
                }
            }
            else if (propertyCode == 0xD1A1)
            {
                switch (value) {
                    case 0x0000:
                        SybeRelPropertiesStyleKit.drawDriveMode_Single(canvas, rect, red, green, blue);
                        break;
                    case 0x0002:
                        SybeRelPropertiesStyleKit.drawDriveMode_Continuous(canvas, rect, red, green, blue);
                        break;
                    case 0x0001:
                        SybeRelPropertiesStyleKit.drawDriveMode_ContinuousLowSpeed(canvas, rect, red, green, blue);
                        break;
                    case 0x8019:
                        SybeRelPropertiesStyleKit.drawDriveMode_ContinuousExtended(canvas, rect, red, green, blue);
                        break;
                }
            }
            // This is reached by every case that used break. All of them end with a full dirty
            // rect and unlock.
            writeableBitmap.AddDirtyRect(new Int32Rect(0, 0, (int)size.Width, (int)size.Height));
            writeableBitmap.Unlock();
            return writeableBitmap;
        }

        /// <summary>
        /// Draws one of seven focus-area glyphs. The choice depends only on value, so propertyCode
        /// does not affect the result. An unlisted value yields a transparent bitmap.
        /// </summary>
        public static Object FocusAreaVisual(UInt32 propertyCode, uint value, Size size, bool isHighlighted = false, bool isDisabled = false, bool hasShadow = false) {
            float red, blue, green;
            SetColorsForParams(isHighlighted, isDisabled, out red, out green, out blue);
            SkiaSharp.SKCanvas canvas;
            SkiaSharp.SKRect rect;
            WriteableBitmap writeableBitmap = GetCanvasAndRect(size, out canvas, out rect);

            // The values fall into two groups, 0x0001–0x0003 and 0x0101–0x0104.
            switch (value) {
                case 0x0001:
                    SybeRelPropertiesStyleKit.drawSony_FocusArea_Wide(canvas, rect, red, green, blue);
                    break;
                case 0x0002:
                    SybeRelPropertiesStyleKit.drawSony_FocusArea_Zone(canvas, rect, red, green, blue);
                    break;
                case 0x0003:
                    SybeRelPropertiesStyleKit.drawSony_FocusArea_Center(canvas, rect, red, green, blue);
                    break;
                case 0x0101:
                    SybeRelPropertiesStyleKit.drawSony_FocusArea_FlexibleSpotSmall(canvas, rect, red, green, blue);
                    break;
                case 0x0102:
                    SybeRelPropertiesStyleKit.drawSony_FocusArea_FlexibleSpotMedium(canvas, rect, red, green, blue);
                    break;
                case 0x0103:
                    SybeRelPropertiesStyleKit.drawSony_FocusArea_FlexibleSpotLarge(canvas, rect, red, green, blue);
                    break;
                case 0x0104:
                    SybeRelPropertiesStyleKit.drawSony_FocusArea_ExpandFlexibleSpot(canvas, rect, red, green, blue);
                    break;
            }
            // The full area is marked dirty and the bitmap unlocked, matching the lock taken in
            // GetCanvasAndRect.
            writeableBitmap.AddDirtyRect(new Int32Rect(0, 0, (int)size.Width, (int)size.Height));
            writeableBitmap.Unlock();
            return writeableBitmap;
        }

        /// <summary>
        /// Returns a string for three of the routed codes, and a composed bitmap for 0xD120. It
        /// returns String.Empty for any other code or when painting throws.
        /// </summary>
        public static Object ImageFormatVisual(UInt32 propertyCode, uint value, Size size, bool isHighlighted = false)
        {
            // The all-ones value is answered with "AUTO" before the property code is checked, so
            // it applies to every routed code.
            if (value == 0xFFFFFFFF) {
                return "AUTO";
            }
            // Both codes share the string lookups, and the manufacturer flag picks which of the
            // two lookups in NativeInterface.Ptp is used.
            if (propertyCode == 0x5004 || 
                propertyCode == 0xD253) {
                if (NativeInterface.Ptp.CameraManufacturer == NativeInterface.CameraManufacturerValues.Sony)
                {
                    return NativeInterface.Ptp.Sony_StringForImageFormat(value);
                }
                else
                {
                    return NativeInterface.Ptp.Nikon_StringForImageFormat(value);
                }
            }
            else if (propertyCode == 0xD018) {
                return NativeInterface.Ptp.Fuji_StringForImageFormat(value);

            }
            else if (propertyCode == 0xD120) {
                UInt16 rawSize = 0, jpgSize = 0;
                Byte rawCompression = 0, jpgCompression = 0;
                Boolean isRaw = false, isJpg = false;
                String jpegSizeString = String.Empty;
                String rawSizeString = String.Empty;
                CompressionType compressionType = CompressionType.compressionNormal;

                // The out parameters start at zero, so a failed query leaves size and compression
                // at 0. In that case isRaw stays false and the raw part is not drawn.
                var rawQualityResponse = NativeInterface.Ptp.GetImageFormatDetails(value, 6, out rawSize, out rawCompression);

                if (rawQualityResponse == NativeInterface.Ptp.PTP_RC_OK) {
                    isRaw = true;
                    // A compression of 3 wins over the size, so it gives "F" whatever size
                    // is reported.
                    if (rawCompression == 3) {
                        rawSizeString = "F";
                    }
                    else if (rawSize == 1) {
                        // A size of 0 with any compression other than 3 leaves rawSizeString
                        // empty. DrawRawFormatVisual then draws the icon alone, centred.
                        rawSizeString = "M";
                    }
                    else if (rawSize == 2) {
                        rawSizeString = "S";
                    }
                }

                // This query reuses the same value. Both parts can be present at once, which
                // selects the combined drawing below.
                var jpgQualityResponse = NativeInterface.Ptp.GetImageFormatDetails(value, 1, out jpgSize, out jpgCompression);

                if (jpgQualityResponse == NativeInterface.Ptp.PTP_RC_OK) {
                    isJpg = true;
                    // Any size not listed here leaves jpegSizeString empty, and the JPEG text is
                    // then drawn as an empty string.
                    if (jpgSize == 0) {
                        jpegSizeString = "L";
                    }
                    else if (jpgSize == 1) {
                        jpegSizeString = "M";
                    }
                    else if (jpgSize == 2) {
                        jpegSizeString = "S";
                    }
                    else if (jpgSize == 0x05) {
                        jpegSizeString = "M1";
                    }
                    else if (jpgSize == 0x06) {
                        jpegSizeString = "M2";
                    }
                    else if (jpgSize == 0x0E) {
                        jpegSizeString = "S1";
                    }
                    else if (jpgSize == 0x0F) {
                        jpegSizeString = "S2";
                        // The S2 and S3 sizes reset the compression, so their compression type always
                        // ends up Normal.
                        jpgCompression = 0;
                    }
                    else if (jpgSize == 0x10) {
                        jpegSizeString = "S3";
                        jpgCompression = 0;
                    }
                    // Tracing two cases: size 1 with compression 3 gives "M" with the smooth
                    // glyph, while size 0x0F with compression 3 gives "S2" with no glyph, because
                    // the compression was reset to 0 above.
                    if (jpgCompression == 0) {
                        compressionType = CompressionType.compressionNormal;
                    }
                    else if (jpgCompression == 3) {
                        compressionType = CompressionType.compressionSmooth;
                    }
                    // Compression 2 is checked as a separate test from the chain above. Any other
                    // compression leaves the compression type at its Normal default.
                    if (jpgCompression == 2) {
                        compressionType = CompressionType.compressionCompressed;
                    }
                }
                // Only the painting is guarded here. Lookup failures above have already been
                // handled through the response codes.
                try
                {
                    SkiaSharp.SKCanvas canvas;
                    SkiaSharp.SKRect rect;
                    WriteableBitmap writeableBitmap = GetCanvasAndRect(size, out canvas, out rect);

                    // If neither query succeeded, none of these branches runs and a fully
                    // transparent bitmap is returned.
                    if (isRaw && isJpg)
                    {
                        DrawRawPlusJpgFormatVisual(canvas, rect, jpegSizeString, compressionType, rawSizeString, isHighlighted, true);
                    }
                    else if (isRaw)
                    {
                        DrawRawFormatVisual(canvas, rect, rawSizeString, isHighlighted, true);

                    }
                    else if (isJpg)
                    {
                        DrawJpegFormatVisual(canvas, rect, jpegSizeString, compressionType, isHighlighted, true);

                    }
                    // This marks the whole area dirty and releases the lock from GetCanvasAndRect,
                    // as the other drawers do.
                    writeableBitmap.AddDirtyRect(new Int32Rect(0, 0, (int)size.Width, (int)size.Height));
                    writeableBitmap.Unlock();
                    return writeableBitmap;
                }
                catch (Exception ex)
                {
                    NativeInterface.Ptp.Log(NativeInterface.Ptp.LOG_LEVEL_ERROR, "Failed to paint image format:" + ex.Message, caller: "PropertyVisual.ImageFormatVisual");
                }
            }
            // This is reached for codes outside the four routed ones and after a caught painting
            // exception.
            return String.Empty;
        }

        /// <summary>
        /// Draws the JPEG size text centred in rect. When the compression is not Normal, it first
        /// places a quality glyph to the left of the text and centres the glyph and text together.
        /// Colours come from SetColorsForParams with the enabled flag inverted into the disabled
        /// flag.
        /// </summary>
        public static void DrawJpegFormatVisual(SkiaSharp.SKCanvas canvas, SkiaSharp.SKRect rect, String jpgSizeString, CompressionType compressionType, bool isHighlighted, bool isEnabled) {
            float red, green, blue;
            // isEnabled false means disabled, so a disabled item shows grey regardless of
            // isHighlighted.
            SetColorsForParams(isHighlighted, isEnabled == false, out red, out green, out blue);

            // The font size is half the rectangle height: a 40-pixel-high rect gives a 20-point
            // text size.
            float textSize = rect.Height * 0.5f;
            SkiaSharp.SKPaint paint = new SkiaSharp.SKPaint();
            paint.TextSize = textSize;
            paint.Color = new SkiaSharp.SKColor((byte)(red * 255), (byte)(green * 255), (byte)(blue * 255)); ;
            paint.Typeface = SkiaSharp.SKTypeface.FromFamilyName("HelveticaNeue");
            // The measured width drives the horizontal centring. In the Normal case the text
            // starts at (rect.Width − width) / 2.
            float jpegTextSize = paint.MeasureText(jpgSizeString);
            float jpegPointX = (rect.Width - jpegTextSize) / 2;

            // The glyph box is half the height tall and about 0.70 times that wide, and its top
            // sits at a quarter of the height. For a 40-high rect that is a 14.04 × 20 box at top
            // 10.
            if (compressionType != CompressionType.compressionNormal) {
                SkiaSharp.SKRect starQuality = MakeRect(0, (rect.Height * 0.25f), rect.Height * 0.5f * 0.7017544f, rect.Height * 0.5f);
                float totalWidth = starQuality.Width + jpegTextSize + 2;
                // The glyph and text are centred as one unit with a 2-unit gap. In a 100 × 40 rect
                // with 17-wide text, the total width is 14.04 + 17 + 2 = 33.04, so the glyph
                // starts at 33.48.
                starQuality = MakeRect(rect.Left + (rect.Width - totalWidth) / 2, starQuality.Top, starQuality.Width, starQuality.Height);
                if (compressionType == CompressionType.compressionSmooth) {
                    SybeRelPropertiesStyleKit.drawImageFormat_Smooth(canvas, starQuality, red, green, blue);
                }
                else if (compressionType == CompressionType.compressionCompressed) {
                    SybeRelPropertiesStyleKit.drawImageFormat_Compressed(canvas, starQuality, red, green, blue);
                }
                // The text then starts 2 units after the glyph, which is 49.52 in the example
                // above.
                jpegPointX = starQuality.Left + starQuality.Width + 2;
            }
            // The baseline is set at half the height plus textSize / 2.8. For a 40-high rect that
            // is 20 + 7.14 = 27.14, which places the text roughly on the vertical centre.
            canvas.DrawText(jpgSizeString, jpegPointX, rect.Height / 2 + textSize / 2.8f,
            paint);
        }
       

        /// <summary>
        /// Draws the raw-format icon in rect, optionally preceded by its size text. The icon and
        /// text are centred together, and if they do not fit, the icon is shrunk and the gap
        /// dropped.
        /// </summary>
        public static void DrawRawFormatVisual(SkiaSharp.SKCanvas canvas, SkiaSharp.SKRect rect, String rawSizeString, bool isHighlighted, bool isEnabled) {
            float distanceBetween = 1;
            float red, green, blue;
            SetColorsForParams(isHighlighted, isEnabled == false, out red, out green, out blue);
            SkiaSharp.SKRect squareOutlineRect;
            // With no size text, only the icon is drawn. Its side is 1.14 times the smaller of
            // height and width, so it slightly exceeds rect: a 40 × 40 rect gives a 45.6 square
            // starting 2.8 units outside each edge.
            if (String.IsNullOrEmpty(rawSizeString))
            {
                float squareOffset = Math.Min(rect.Height * 1.14f, rect.Width * 1.14f);
                squareOutlineRect = MakeRect(rect.Left + ((rect.Width - squareOffset) / 2), (rect.Height - squareOffset) / 2, squareOffset, squareOffset);
            }
            else {

                // The text box starts as a square of the rect height. The icon starts 1.14 times
                // that height; both are repositioned below.
                SkiaSharp.SKRect textformattingRect = MakeRect(0, 0, rect.Height, rect.Height);
                squareOutlineRect = MakeRect(0, 0, rect.Height * 1.14f, rect.Height * 1.14f);

                // The size text is half the rect height, the same proportion as the JPEG text.
                float textSize = textformattingRect.Height * 0.5f;
                SkiaSharp.SKPaint paint = new SkiaSharp.SKPaint();
                paint.TextSize = textSize;
                paint.Color = new SkiaSharp.SKColor((byte)(red * 255), (byte)(green * 255), (byte)(blue * 255)); ;
                paint.Typeface = SkiaSharp.SKTypeface.FromFamilyName("HelveticaNeue");
                float rawTextWidth = paint.MeasureText(rawSizeString);
                // The full width is icon + text + a gap on both sides of distanceBetween, which is
                // 2 units at first.
                float fullWidth = squareOutlineRect.Width + rawTextWidth + distanceBetween * 2;
                float extraOffset = 0;
                // Worked example: a 35 × 40 rect gives a 45.6 icon. With text measuring 17, the
                // full width is 64.6, which exceeds 35, so this branch runs.
                if (fullWidth > rect.Width) {
                    distanceBetween = 0;
                    extraOffset = 2;
                    float squareOffset = squareOutlineRect.Width - rawTextWidth - distanceBetween * 2;
                    // The icon side becomes 45.6 − 17 = 28.6 and the full width is recomputed as
                    // 45.6. The full width can still exceed rect.Width. The top set here is
                    // replaced when the icon is repositioned below.
                    squareOutlineRect = MakeRect(squareOutlineRect.Left, squareOutlineRect.Height, squareOffset, squareOffset);
                    fullWidth = squareOutlineRect.Width + rawTextWidth + distanceBetween * 2;
                }
                // Horizontal centring uses the recomputed full width plus the extra 2-unit offset.
                // In the example, the text starts at (35 − 45.6) / 2 + 2 = −3.3.
                textformattingRect = MakeRect(rect.Left + ((rect.Width - fullWidth) / 2) + extraOffset, textformattingRect.Top, rawTextWidth, textformattingRect.Height);


                // The icon follows the text, less the extra offset, and is centred vertically. In
                // the example its left is −3.3 + 17 − 2 = 11.7 and its top (40 − 28.6) / 2 = 5.7.
                squareOutlineRect = MakeRect(textformattingRect.Left + textformattingRect.Width + distanceBetween * 2 - extraOffset, (rect.Height - squareOutlineRect.Height) / 2, squareOutlineRect.Width, squareOutlineRect.Height);

                // The baseline sits textSize / 1.6 above the text box bottom. For a 40-high box
                // with 20-point text that is 40 − 12.5 = 27.5.
                canvas.DrawText(rawSizeString, textformattingRect.Left, (textformattingRect.Bottom) - textSize / 1.6f,
                paint);
            }

            // The icon is drawn in both branches, using whichever rectangle was computed above.
            SybeRelPropertiesStyleKit.drawImageFormat_RAW(canvas, squareOutlineRect, red, green, blue);
        }

        /// <summary>
        /// Converts an x, y, width, height description into the left, top, right, bottom form
        /// SKRect takes. For example, (10, 5, 20, 8) gives right 30 and bottom 13.
        /// </summary>
        private static SkiaSharp.SKRect MakeRect(float x, float y, float width, float height) {
            return new SkiaSharp.SKRect(x, y, x + width, y + height);
        }
        /// <summary>
        /// Lays out a JPEG part, a "+" sign and a raw part in fixed shares of the width: a 10%
        /// margin, 35% JPEG, 10% plus, 35% raw and 10% margin. Each part is drawn by the
        /// single-format routines inside its own rectangle.
        /// </summary>
        public static void DrawRawPlusJpgFormatVisual(SkiaSharp.SKCanvas canvas, SkiaSharp.SKRect rect, String jpgSizeString, CompressionType compressionType, String rawSizeString, bool isHighlighted, bool isEnabled) {

            float red, green, blue;
            SetColorsForParams(isHighlighted, isEnabled == false, out red, out green, out blue);

            // For a 200-wide rect, the JPEG part spans 20 to 90 at the full height.
            SkiaSharp.SKRect jpgRect = MakeRect(rect.Left + rect.Width * 0.1f, rect.Top, rect.Width * 0.35f, rect.Height);
            DrawJpegFormatVisual(canvas, jpgRect, jpgSizeString, compressionType, isHighlighted, isEnabled);


            // The raw part starts at 55% of the width: 110 to 180 for a 200-wide rect.
            SkiaSharp.SKRect rawRect = MakeRect(rect.Left + rect.Width * 0.55f, rect.Top, rect.Width * 0.35f, rect.Height);
            DrawRawFormatVisual(canvas, rawRect, rawSizeString, isHighlighted, isEnabled);

            // The plus slot starts where the JPEG rect ends and fills the 10% gap between the two
            // parts, 90 to 110 in the same example.
            SkiaSharp.SKRect plusRect = MakeRect(jpgRect.Right, rect.Top, rect.Width * 0.1f, rect.Height);


            String plusString = "+";
            // The "+" uses the same half-height font size as the other labels, with colours from
            // SetColorsForParams.
            float textSize = plusRect.Height * 0.5f;
            SkiaSharp.SKPaint paint = new SkiaSharp.SKPaint();
            paint.TextSize = textSize;
            paint.Color = new SkiaSharp.SKColor((byte)(red * 255), (byte)(green * 255), (byte)(blue * 255));
            paint.Typeface = SkiaSharp.SKTypeface.FromFamilyName("HelveticaNeue");
            float plusTextWidth = paint.MeasureText(plusString);

            // The sign is centred horizontally in its slot. Its baseline uses the same height / 2
            // + textSize / 2.8 rule as the JPEG text, so the two labels share a baseline.
            canvas.DrawText(plusString, plusRect.Left + ((plusRect.Width - plusTextWidth) / 2), rect.Height / 2 + textSize / 2.8f,
            paint);

            

            

        }
    }
}
