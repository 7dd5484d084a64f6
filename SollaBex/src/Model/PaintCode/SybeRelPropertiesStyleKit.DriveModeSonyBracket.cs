/*
 * Draws a drive-mode badge into `frame` in one solid colour built from `r`, `g` and `b`. It draws
 * two centred text labels, each clipped to its own sub-rectangle, then one filled path of seven
 * closed contours. Every coordinate is the frame's left or top plus a fixed fraction of its width
 * or height, so the drawing scales with the frame. The paints, text layouts and path are static
 * members of `ShapeGroup10`. They are reset and filled in again on each call, so all calls share
 * these objects and each call overwrites their state.
 */
using SkiaSharp;
using System;
using System.Diagnostics.CodeAnalysis;

namespace SollaBex.Model.PaintCode
{
    public partial class SybeRelPropertiesStyleKit
    {
        /// <summary>
        /// Draws `bracketTopText` in the upper-right area and `bracketBottomText` across the lower
        /// part, both at `fontSize`, then draws the filled shape on the left. `r`, `g` and `b` are
        /// fractions scaled by 255, so the range 0 to 1 covers a full channel. Both labels and the
        /// shape use the same colour, so changing it here changes all three.
        /// </summary>
        public static void drawDriveMode_SonyBracket(SKCanvas canvas, Context context, SKRect frame, float r, float g, float b, float fontSize, string bracketBottomText, string bracketTopText)
        {
            //// Variable Declarations
            SKColor fillColor = Helpers.ColorFromArgb(255, (byte)(r * 255), (byte)(g * 255), (byte)(b * 255));
            // The upper text box spans 61.111% to 100% of the width and 16.667% to 52.778% of the
            // height. Only the offsets are rounded, using Floor(x + 0.5), which rounds halves
            // upward; `frame.Left` and `frame.Top` are added unrounded. With a 90 × 36 frame the
            // offsets are: left Floor(55.0 + 0.5) = 55, top Floor(6.0 + 0.5) = 6, right
            // Floor(90.5) = 90, bottom Floor(19.0 + 0.5) = 19. That gives a box 35 wide and 13
            // tall.
            var textTextRect = new SKRect(frame.Left + (float)Math.Floor(frame.Width * (float)0.61111 + (float)0.5),
                                          frame.Top + (float)Math.Floor(frame.Height * (float)0.16667 + (float)0.5),
                                          frame.Left + (float)Math.Floor(frame.Width + (float)0.5),
                                          frame.Top + (float)Math.Floor(frame.Height * (float)0.52778 + (float)0.5));
            // `Paint2` is a shared instance, so it is reset before use. Without the reset,
            // settings from its last use, such as style, stroke or shader, would carry into this
            // text.
            SKPaint textTextPaint = ShapeGroup10.Paint2;
            textTextPaint.Reset();
            // Reset returns the paint to defaults, so antialiasing, colour, typeface and size must
            // all be set again after it, each time.
            textTextPaint.IsAntialias = true;
            textTextPaint.Color = fillColor;
            // The typeface is looked up by the same resource key for both labels, so the two
            // labels always share one typeface.
            textTextPaint.Typeface = TypefaceManager.GetTypeface(ResourceStrings.eii(24506));
            // `fontSize` is used directly as the text size and is not scaled with the frame. The
            // text box grows with the frame but the glyphs do not, and text that overflows the box
            // is cut off by the clip below.
            textTextPaint.TextSize = fontSize;
            // The layout is requested at the box width cast to int, which truncates: 35 in the
            // example above. A very small frame can make this zero; for a width of 1, both
            // Floor(0.611 + 0.5) and Floor(1.5) are 1. Layout1 is used only for the top label, and
            // Layout2 only for the bottom one.
            StaticLayout textTextStaticLayout = ShapeGroup10.Layout1.get((int)textTextRect.Width, SKTextAlign.Center, bracketTopText, textTextPaint);
            // Save captures the current clip and transform, so the Restore after drawing undoes
            // both the clip and the translation. Without it, the next label and the path would be
            // clipped to this box and shifted by its offset.
            canvas.Save();
            // Intersect narrows whatever clip the caller already set, so the label is limited both
            // to this box and to the caller's clip.
            canvas.ClipRect(textTextRect, operation: SKClipOperation.Intersect);
            // Moving the origin to the box's top-left corner places anything the layout draws at
            // (0, 0) at that corner.
            canvas.Translate(textTextRect.Left, textTextRect.Top); 

            // Drawing happens inside the saved state, so the clip and the offset both apply to
            // this call only.
            textTextStaticLayout.draw(canvas);
            // This Restore pairs with the Save above. The canvas returns to the caller's clip and
            // transform before the second label is laid out.
            canvas.Restore();
            //// Text Text 2 Drawing

            var text2TextRect = new SKRect(frame.Left,
                                          frame.Top + (float)Math.Floor(frame.Height * (float)0.55556 + (float)0.5),
                                          frame.Left + (float)Math.Floor(frame.Width + (float)0.5),
                                          frame.Top + (float)Math.Floor(frame.Height * (float)0.91667 + (float)0.5));
            // The lower text box starts at `frame.Left` with no offset and spans the full rounded
            // width. Vertically it runs from 55.556% to 91.667% of the height; for a 36-high frame
            // that is Floor(20.0 + 0.5) = 20 to Floor(33.0 + 0.5) = 33. It therefore begins one
            // pixel below the upper box, which ends at 19. `Paint3` is a second shared paint,
            // separate from the one used by the upper label.
            SKPaint text2TextPaint = ShapeGroup10.Paint3;
            // This paint is reset for the same reason as the first one: it is shared, and any
            // earlier settings must not leak into this label.
            text2TextPaint.Reset();
            text2TextPaint.IsAntialias = true;
            text2TextPaint.Color = fillColor;
            // The resource key is the same as for the upper label, so both labels use one font.
            text2TextPaint.Typeface = TypefaceManager.GetTypeface(ResourceStrings.eii(24506));
            text2TextPaint.TextSize = fontSize;
            // This lays out the bottom string at the full box width, centred. With a 90-wide frame
            // the width is Floor(90.5) = 90. It uses `Layout2`, so it does not replace the layout
            // just drawn from `Layout1`.
            StaticLayout text2TextStaticLayout = ShapeGroup10.Layout2.get((int)text2TextRect.Width, SKTextAlign.Center, bracketBottomText, text2TextPaint);
            // A second Save/Restore pair keeps this clip and offset from reaching the path drawn
            // next.
            canvas.Save();
            canvas.ClipRect(text2TextRect, operation: SKClipOperation.Intersect);
            // Moving the origin to this box's top-left corner places the layout's output inside
            // the lower box.
            canvas.Translate(text2TextRect.Left, text2TextRect.Top); 

            // Drawing happens under the lower box's clip and offset only.
            text2TextStaticLayout.draw(canvas);
            // After this Restore the canvas is back in the caller's state. The path below is
            // therefore positioned in frame coordinates, not relative to either text box.
            canvas.Restore();

            //// Bezier 9 Drawing
            var bezier9Path = ShapeGroup10.Path1;
            // `Path1` is shared, so Reset clears the contours left by the previous call. Without
            // it, each call would add seven more contours to the path. Unlike the text boxes, path
            // coordinates are not rounded, so the shape scales smoothly with fractional frame
            // sizes.
            bezier9Path.Reset();
            // This first contour is small and nested inside the contour built later from (0.126,
            // 0.21496). It runs clockwise on screen, the opposite direction to its enclosing
            // contour, so it is filled again inside that contour's cut-out area.
            bezier9Path.MoveTo(new SKPoint((float)(frame.Left + frame.Width * 0.14165), (float)(frame.Top + frame.Height * 0.24488)));
            bezier9Path.CubicTo(new SKPoint((float)(frame.Left + frame.Width * 0.14794), (float)(frame.Top + frame.Height * 0.24563)),
                                new SKPoint((float)(frame.Left + frame.Width * 0.15241), (float)(frame.Top + frame.Height * 0.2477)),
                                new SKPoint((float)(frame.Left + frame.Width * 0.15541), (float)(frame.Top + frame.Height * 0.25111)));
            bezier9Path.CubicTo(new SKPoint((float)(frame.Left + frame.Width * 0.15842), (float)(frame.Top + frame.Height * 0.25452)),
                                new SKPoint((float)(frame.Left + frame.Width * 0.15993), (float)(frame.Top + frame.Height * 0.25895)),
                                new SKPoint((float)(frame.Left + frame.Width * 0.15993), (float)(frame.Top + frame.Height * 0.2644)));
            bezier9Path.CubicTo(new SKPoint((float)(frame.Left + frame.Width * 0.15993), (float)(frame.Top + frame.Height * 0.2701)),
                                new SKPoint((float)(frame.Left + frame.Width * 0.15818), (float)(frame.Top + frame.Height * 0.27469)),
                                new SKPoint((float)(frame.Left + frame.Width * 0.15469), (float)(frame.Top + frame.Height * 0.27818)));
            bezier9Path.CubicTo(new SKPoint((float)(frame.Left + frame.Width * 0.1512), (float)(frame.Top + frame.Height * 0.28166)),
                                new SKPoint((float)(frame.Left + frame.Width * 0.14641), (float)(frame.Top + frame.Height * 0.28377)),
                                new SKPoint((float)(frame.Left + frame.Width * 0.14032),(float)(frame.Top + frame.Height * 0.28449)));
            bezier9Path.CubicTo(new SKPoint((float)(frame.Left + frame.Width * 0.13695), (float)(frame.Top + frame.Height * 0.28489)),
                                new SKPoint((float)(frame.Left + frame.Width * 0.12833), (float)(frame.Top + frame.Height * 0.28509)),
                                new SKPoint((float)(frame.Left + frame.Width * 0.11445), (float)(frame.Top + frame.Height * 0.28509)));
            // Straight edges close the small shape: left along its bottom at y = 0.28509, up the
            // edge at x = 0.09111, then right along its top.
            bezier9Path.LineTo(new SKPoint((float)(frame.Left + frame.Width * 0.09111), (float)(frame.Top + frame.Height * 0.28509)));
            bezier9Path.LineTo(new SKPoint((float)(frame.Left + frame.Width * 0.09111), (float)(frame.Top + frame.Height * 0.24431)));
            bezier9Path.LineTo(new SKPoint((float)(frame.Left + frame.Width * 0.11157), (float)(frame.Top + frame.Height * 0.24431)));
            bezier9Path.CubicTo(new SKPoint((float)(frame.Left + frame.Width * 0.12833), (float)(frame.Top + frame.Height * 0.24431)),
                                new SKPoint((float)(frame.Left + frame.Width * 0.13847), (float)(frame.Top + frame.Height * 0.24451)),
                                new SKPoint((float)(frame.Left + frame.Width * 0.142), (float)(frame.Top + frame.Height * 0.24491)));
            // This segment ends exactly on the contour's start point, so the Close that follows
            // adds a zero-length edge rather than a visible line.
            bezier9Path.LineTo(new SKPoint((float)(frame.Left + frame.Width * 0.14165), (float)(frame.Top + frame.Height * 0.24488)));
            bezier9Path.Close();
            // The second small clockwise contour sits inside the contour that starts at (0.30838,
            // 0.21496). It is filled again inside that contour's cut-out, in the same way as the
            // first one.
            bezier9Path.MoveTo(new SKPoint((float)(frame.Left + frame.Width * 0.32253), (float)(frame.Top + frame.Height * 0.24536)));
            bezier9Path.CubicTo(new SKPoint((float)(frame.Left + frame.Width * 0.32859), (float)(frame.Top + frame.Height * 0.24636)),
                                new SKPoint((float)(frame.Left + frame.Width * 0.33306), (float)(frame.Top + frame.Height * 0.24866)),
                                new SKPoint((float)(frame.Left + frame.Width * 0.33623), (float)(frame.Top + frame.Height * 0.25231)));
            bezier9Path.CubicTo(new SKPoint((float)(frame.Left + frame.Width * 0.3394), (float)(frame.Top + frame.Height * 0.25596)),
                                new SKPoint((float)(frame.Left + frame.Width * 0.34098), (float)(frame.Top + frame.Height * 0.26075)),
                                new SKPoint((float)(frame.Left + frame.Width * 0.34098), (float)(frame.Top + frame.Height * 0.26669)));
            bezier9Path.CubicTo(new SKPoint((float)(frame.Left + frame.Width * 0.34098), (float)(frame.Top + frame.Height * 0.27198)),
                                new SKPoint((float)(frame.Left + frame.Width * 0.33978),(float)(frame.Top + frame.Height * 0.27639)),
                                new SKPoint((float)(frame.Left + frame.Width * 0.33737), (float)(frame.Top + frame.Height * 0.27992)));
            bezier9Path.CubicTo(new SKPoint((float)(frame.Left + frame.Width * 0.33496), (float)(frame.Top + frame.Height * 0.28345)),
                                new SKPoint((float)(frame.Left + frame.Width * 0.33164), (float)(frame.Top + frame.Height * 0.28594)),
                                new SKPoint((float)(frame.Left + frame.Width * 0.32739), (float)(frame.Top + frame.Height * 0.28738)));
            bezier9Path.CubicTo(new SKPoint((float)(frame.Left + frame.Width * 0.32313), (float)(frame.Top + frame.Height * 0.28882)),
                                new SKPoint((float)(frame.Left + frame.Width * 0.31247), (float)(frame.Top + frame.Height * 0.28954)),
                                new SKPoint((float)(frame.Left + frame.Width * 0.29539), (float)(frame.Top + frame.Height * 0.28954)));
            bezier9Path.LineTo(new SKPoint((float)(frame.Left + frame.Width * 0.26904), (float)(frame.Top + frame.Height * 0.28954)));
            bezier9Path.LineTo(new SKPoint((float)(frame.Left + frame.Width * 0.26904), (float)(frame.Top + frame.Height * 0.24479)));
            bezier9Path.LineTo(new SKPoint((float)(frame.Left + frame.Width * 0.29683), (float)(frame.Top + frame.Height * 0.24479)));
            bezier9Path.CubicTo(new SKPoint((float)(frame.Left + frame.Width * 0.31127), (float)(frame.Top + frame.Height * 0.24479)),
                                new SKPoint((float)(frame.Left + frame.Width * 0.31993), (float)(frame.Top + frame.Height * 0.24499)),
                                new SKPoint((float)(frame.Left + frame.Width * 0.32281), (float)(frame.Top + frame.Height * 0.24539)));
            // This again returns to the starting point before Close, so the contour ends where it
            // began.
            bezier9Path.LineTo(new SKPoint((float)(frame.Left + frame.Width * 0.32253), (float)(frame.Top + frame.Height * 0.24536)));
            bezier9Path.Close();
            // This standalone contour runs counterclockwise (left along the top, down the left
            // side, right along the bottom) and lies inside the outer rounded rectangle. It has no
            // nested contour, so its whole area is left unfilled.
            bezier9Path.MoveTo(new SKPoint((float)(frame.Left + frame.Width * 0.56715), (float)(frame.Top + frame.Height * 0.21496)));
            bezier9Path.LineTo(new SKPoint((float)(frame.Left + frame.Width * 0.51927), (float)(frame.Top + frame.Height * 0.21496)));
            // The diagonal runs from the top edge down to x = 0.44733, where the contour turns
            // back up along that vertical edge to y = 0.21496.
            bezier9Path.LineTo(new SKPoint((float)(frame.Left + frame.Width * 0.44733), (float)(frame.Top + frame.Height * 0.29327)));
            bezier9Path.LineTo(new SKPoint((float)(frame.Left + frame.Width * 0.44733), (float)(frame.Top + frame.Height * 0.21496)));
            bezier9Path.LineTo(new SKPoint((float)(frame.Left + frame.Width * 0.41172), (float)(frame.Top + frame.Height * 0.21496)));
            // Both bottom corners sit at y = 0.39132, which is the same baseline used by the other
            // two counterclockwise contours.
            bezier9Path.LineTo(new SKPoint((float)(frame.Left + frame.Width * 0.41172), (float)(frame.Top + frame.Height * 0.39132)));
            bezier9Path.LineTo(new SKPoint((float)(frame.Left + frame.Width * 0.44733), (float)(frame.Top + frame.Height * 0.39132)));
            bezier9Path.LineTo(new SKPoint((float)(frame.Left + frame.Width * 0.44733), (float)(frame.Top + frame.Height * 0.33803)));
            bezier9Path.LineTo(new SKPoint((float)(frame.Left + frame.Width * 0.4762), (float)(frame.Top + frame.Height * 0.30855)));
            bezier9Path.LineTo(new SKPoint((float)(frame.Left + frame.Width * 0.52468), (float)(frame.Top + frame.Height * 0.39132)));
            bezier9Path.LineTo(new SKPoint((float)(frame.Left + frame.Width * 0.57075), (float)(frame.Top + frame.Height * 0.39132)));
            bezier9Path.LineTo(new SKPoint((float)(frame.Left + frame.Width * 0.50074), (float)(frame.Top + frame.Height * 0.28365)));
            bezier9Path.LineTo(new SKPoint((float)(frame.Left + frame.Width * 0.56715), (float)(frame.Top + frame.Height * 0.21496)));
            bezier9Path.Close();
            // The third small clockwise contour also sits inside the contour that starts at
            // (0.126, 0.21496). Together with the first contour, it is filled again inside that
            // region.
            bezier9Path.MoveTo(new SKPoint((float)(frame.Left + frame.Width * 0.15145), (float)(frame.Top + frame.Height * 0.31697)));
            bezier9Path.CubicTo(new SKPoint((float)(frame.Left + frame.Width * 0.1563), (float)(frame.Top + frame.Height * 0.31866)),
                                new SKPoint((float)(frame.Left + frame.Width * 0.16001), (float)(frame.Top + frame.Height * 0.32134)),
                                new SKPoint((float)(frame.Left + frame.Width * 0.16257), (float)(frame.Top + frame.Height * 0.32503)));
            bezier9Path.CubicTo(new SKPoint((float)(frame.Left + frame.Width * 0.16514), (float)(frame.Top + frame.Height * 0.32872)),
                                new SKPoint((float)(frame.Left + frame.Width * 0.16642), (float)(frame.Top + frame.Height * 0.33321)),
                                new SKPoint((float)(frame.Left + frame.Width * 0.16642), (float)(frame.Top + frame.Height * 0.33851)));
            bezier9Path.CubicTo(new SKPoint((float)(frame.Left + frame.Width * 0.16642), (float)(frame.Top + frame.Height * 0.34476)),
                                new SKPoint((float)(frame.Left + frame.Width * 0.16476), (float)(frame.Top + frame.Height * 0.34975)),
                                new SKPoint((float)(frame.Left + frame.Width * 0.16143), (float)(frame.Top + frame.Height * 0.35348)));
            bezier9Path.CubicTo(new SKPoint((float)(frame.Left + frame.Width * 0.1581), (float)(frame.Top + frame.Height * 0.35721)),
                                new SKPoint((float)(frame.Left + frame.Width * 0.15379),(float)(frame.Top + frame.Height * 0.35956)),
                                new SKPoint((float)(frame.Left + frame.Width * 0.1485), (float)(frame.Top + frame.Height * 0.36052)));
            bezier9Path.CubicTo(new SKPoint((float)(frame.Left + frame.Width * 0.14505), (float)(frame.Top + frame.Height * 0.36124)),
                                new SKPoint((float)(frame.Left + frame.Width * 0.13691), (float)(frame.Top + frame.Height * 0.3616)),
                                new SKPoint((float)(frame.Left + frame.Width * 0.12408), (float)(frame.Top + frame.Height * 0.3616)));
            bezier9Path.LineTo(new SKPoint((float)(frame.Left + frame.Width * 0.09111), (float)(frame.Top + frame.Height * 0.3616)));
            bezier9Path.LineTo(new SKPoint((float)(frame.Left + frame.Width * 0.09111), (float)(frame.Top + frame.Height * 0.31445)));
            bezier9Path.LineTo(new SKPoint((float)(frame.Left + frame.Width * 0.11987), (float)(frame.Top + frame.Height * 0.31445)));
            bezier9Path.CubicTo(new SKPoint((float)(frame.Left + frame.Width * 0.13607), (float)(frame.Top + frame.Height * 0.31445)),
                                new SKPoint((float)(frame.Left + frame.Width * 0.14659), (float)(frame.Top + frame.Height * 0.31529)),
                                new SKPoint((float)(frame.Left + frame.Width * 0.15145), (float)(frame.Top + frame.Height * 0.31697)));
            // Close finishes this contour without an explicit return segment. Its last curve
            // already ends at the start point (0.15145, 0.31697).
            bezier9Path.Close();
            // This is the second counterclockwise outline, spanning x 0.23343 to about 0.39199 and
            // y 0.21496 to 0.39132. The clockwise contour that starts at (0.32253, 0.24536) lies
            // inside it.
            bezier9Path.MoveTo(new SKPoint((float)(frame.Left + frame.Width * 0.30838), (float)(frame.Top + frame.Height * 0.21496)));
            bezier9Path.LineTo(new SKPoint((float)(frame.Left + frame.Width * 0.23343), (float)(frame.Top + frame.Height * 0.21496)));
            bezier9Path.LineTo(new SKPoint((float)(frame.Left + frame.Width * 0.23343), (float)(frame.Top + frame.Height * 0.39132)));
            bezier9Path.LineTo(new SKPoint((float)(frame.Left + frame.Width * 0.26904), (float)(frame.Top + frame.Height * 0.39132)));
            bezier9Path.LineTo(new SKPoint((float)(frame.Left + frame.Width * 0.26904), (float)(frame.Top + frame.Height * 0.31769)));
            bezier9Path.LineTo(new SKPoint((float)(frame.Left + frame.Width * 0.27626), (float)(frame.Top + frame.Height * 0.31769)));
            bezier9Path.CubicTo(new SKPoint((float)(frame.Left + frame.Width * 0.28444), (float)(frame.Top + frame.Height * 0.31769)),
                                new SKPoint((float)(frame.Left + frame.Width * 0.29041), (float)(frame.Top + frame.Height * 0.31836)),
                                new SKPoint((float)(frame.Left + frame.Width * 0.29418), (float)(frame.Top + frame.Height * 0.31968)));
            bezier9Path.CubicTo(new SKPoint((float)(frame.Left + frame.Width * 0.29795), (float)(frame.Top + frame.Height * 0.321)),
                                new SKPoint((float)(frame.Left + frame.Width * 0.30152), (float)(frame.Top + frame.Height * 0.32345)),
                                new SKPoint((float)(frame.Left + frame.Width * 0.30489), (float)(frame.Top + frame.Height * 0.32702)));
            // The curve ends at (0.32366, 0.35294). From there a straight edge continues to the
            // bottom at (0.3494, 0.39132).
            bezier9Path.CubicTo(new SKPoint((float)(frame.Left + frame.Width * 0.30826), (float)(frame.Top + frame.Height * 0.33059)),
                                new SKPoint((float)(frame.Left + frame.Width * 0.31451), (float)(frame.Top + frame.Height * 0.33923)),
                                new SKPoint((float)(frame.Left + frame.Width * 0.32366), (float)(frame.Top + frame.Height * 0.35294)));
            bezier9Path.LineTo(new SKPoint((float)(frame.Left + frame.Width * 0.3494), (float)(frame.Top + frame.Height * 0.39132)));
            bezier9Path.LineTo(new SKPoint((float)(frame.Left + frame.Width * 0.39199), (float)(frame.Top + frame.Height * 0.39132)));
            bezier9Path.LineTo(new SKPoint((float)(frame.Left + frame.Width * 0.37045), (float)(frame.Top + frame.Height * 0.35691)));
            bezier9Path.CubicTo(new SKPoint((float)(frame.Left + frame.Width * 0.36195), (float)(frame.Top + frame.Height * 0.3432)),
                                new SKPoint((float)(frame.Left + frame.Width * 0.3552), (float)(frame.Top + frame.Height * 0.33365)),
                                new SKPoint((float)(frame.Left + frame.Width * 0.35018), (float)(frame.Top + frame.Height * 0.32828)));
            bezier9Path.CubicTo(new SKPoint((float)(frame.Left + frame.Width * 0.34517), (float)(frame.Top + frame.Height * 0.32291)),
                                new SKPoint((float)(frame.Left + frame.Width * 0.33881), (float)(frame.Top + frame.Height * 0.31798)),
                                new SKPoint((float)(frame.Left + frame.Width * 0.33111), (float)(frame.Top + frame.Height * 0.31348)));
            // This curve turns back upward from the inner corner at (0.33111, 0.31348). It follows
            // the right side up to the top edge, which closes at the start point.
            bezier9Path.CubicTo(new SKPoint((float)(frame.Left + frame.Width * 0.34659), (float)(frame.Top + frame.Height * 0.31124)),
                                new SKPoint((float)(frame.Left + frame.Width * 0.35822), (float)(frame.Top + frame.Height * 0.3058)),
                                new SKPoint((float)(frame.Left + frame.Width * 0.366), (float)(frame.Top + frame.Height * 0.29718)));
            bezier9Path.CubicTo(new SKPoint((float)(frame.Left + frame.Width * 0.37378), (float)(frame.Top + frame.Height * 0.28856)),
                                new SKPoint((float)(frame.Left + frame.Width * 0.37767), (float)(frame.Top + frame.Height * 0.27763)),
                                new SKPoint((float)(frame.Left + frame.Width * 0.37767), (float)(frame.Top + frame.Height * 0.2644)));
            bezier9Path.CubicTo(new SKPoint((float)(frame.Left + frame.Width * 0.37767), (float)(frame.Top + frame.Height * 0.25397)),
                                new SKPoint((float)(frame.Left + frame.Width * 0.3751), (float)(frame.Top + frame.Height * 0.24471)),
                                new SKPoint((float)(frame.Left + frame.Width * 0.36997), (float)(frame.Top + frame.Height * 0.23661)));
            bezier9Path.CubicTo(new SKPoint((float)(frame.Left + frame.Width * 0.36484), (float)(frame.Top + frame.Height * 0.22851)),
                                new SKPoint((float)(frame.Left + frame.Width * 0.358), (float)(frame.Top + frame.Height * 0.22288)),
                                new SKPoint((float)(frame.Left + frame.Width * 0.34946), (float)(frame.Top + frame.Height * 0.21971)));
            bezier9Path.CubicTo(new SKPoint((float)(frame.Left + frame.Width * 0.34092), (float)(frame.Top + frame.Height * 0.21654)),
                                new SKPoint((float)(frame.Left + frame.Width * 0.32723),(float)(frame.Top + frame.Height * 0.21496)),
                                new SKPoint((float)(frame.Left + frame.Width * 0.30838), (float)(frame.Top + frame.Height * 0.21496)));
            bezier9Path.Close();
            // This is the third counterclockwise outline, spanning x 0.0555 to 0.20323. Two
            // clockwise contours are nested inside it, the ones that start at (0.14165, 0.24488)
            // and (0.15145, 0.31697).
            bezier9Path.MoveTo(new SKPoint((float)(frame.Left + frame.Width * 0.126), (float)(frame.Top + frame.Height * 0.21496)));
            bezier9Path.LineTo(new SKPoint((float)(frame.Left + frame.Width * 0.0555), (float)(frame.Top + frame.Height * 0.21496)));
            bezier9Path.LineTo(new SKPoint((float)(frame.Left + frame.Width * 0.0555), (float)(frame.Top + frame.Height * 0.39132)));
            bezier9Path.LineTo(new SKPoint((float)(frame.Left + frame.Width * 0.11554), (float)(frame.Top + frame.Height * 0.39132)));
            bezier9Path.CubicTo(new SKPoint((float)(frame.Left + frame.Width * 0.13823), (float)(frame.Top + frame.Height * 0.39116)),
                                new SKPoint((float)(frame.Left + frame.Width * 0.15255), (float)(frame.Top + frame.Height * 0.39076)),
                                new SKPoint((float)(frame.Left + frame.Width * 0.15848), (float)(frame.Top + frame.Height * 0.39012)));
            bezier9Path.CubicTo(new SKPoint((float)(frame.Left + frame.Width * 0.16795), (float)(frame.Top + frame.Height * 0.38907)),
                                new SKPoint((float)(frame.Left + frame.Width * 0.17591), (float)(frame.Top + frame.Height * 0.38629)),
                                new SKPoint((float)(frame.Left + frame.Width * 0.18236), (float)(frame.Top + frame.Height * 0.38175)));
            bezier9Path.CubicTo(new SKPoint((float)(frame.Left + frame.Width * 0.18882), (float)(frame.Top + frame.Height * 0.37722)),
                                new SKPoint((float)(frame.Left + frame.Width * 0.19391), (float)(frame.Top + frame.Height * 0.37117)),
                                new SKPoint((float)(frame.Left + frame.Width * 0.19764), (float)(frame.Top + frame.Height * 0.36359)));
            bezier9Path.CubicTo(new SKPoint((float)(frame.Left + frame.Width * 0.20137), (float)(frame.Top + frame.Height * 0.35601)),
                                new SKPoint((float)(frame.Left + frame.Width * 0.20323), (float)(frame.Top + frame.Height * 0.34821)),
                                new SKPoint((float)(frame.Left + frame.Width * 0.20323), (float)(frame.Top + frame.Height * 0.34019)));
            bezier9Path.CubicTo(new SKPoint((float)(frame.Left + frame.Width * 0.20323), (float)(frame.Top + frame.Height * 0.33001)),
                                new SKPoint((float)(frame.Left + frame.Width * 0.20035), (float)(frame.Top + frame.Height * 0.32114)),
                                new SKPoint((float)(frame.Left + frame.Width * 0.19457), (float)(frame.Top + frame.Height * 0.3136)));
            bezier9Path.CubicTo(new SKPoint((float)(frame.Left + frame.Width * 0.1888), (float)(frame.Top + frame.Height * 0.30607)),
                                new SKPoint((float)(frame.Left + frame.Width * 0.18054), (float)(frame.Top + frame.Height * 0.30073)),
                                new SKPoint((float)(frame.Left + frame.Width * 0.16979), (float)(frame.Top + frame.Height * 0.2976)));
            // The indent at (0.16979, 0.2976) joins the lower and upper right-hand curves, so the
            // right side of this outline has two bulges.
            bezier9Path.CubicTo(new SKPoint((float)(frame.Left + frame.Width * 0.17741), (float)(frame.Top + frame.Height * 0.29416)),
                                new SKPoint((float)(frame.Left + frame.Width * 0.18345), (float)(frame.Top + frame.Height * 0.28898)),
                                new SKPoint((float)(frame.Left + frame.Width * 0.1879), (float)(frame.Top + frame.Height * 0.28209)));
            bezier9Path.CubicTo(new SKPoint((float)(frame.Left + frame.Width * 0.19235), (float)(frame.Top + frame.Height * 0.27519)),
                                new SKPoint((float)(frame.Left + frame.Width * 0.19457), (float)(frame.Top + frame.Height * 0.26761)),
                                new SKPoint((float)(frame.Left + frame.Width * 0.19457), (float)(frame.Top + frame.Height * 0.25935)));
            bezier9Path.CubicTo(new SKPoint((float)(frame.Left + frame.Width * 0.19457), (float)(frame.Top + frame.Height * 0.25173)),
                                new SKPoint((float)(frame.Left + frame.Width * 0.19277), (float)(frame.Top + frame.Height * 0.24485)),
                                new SKPoint((float)(frame.Left + frame.Width * 0.18916), (float)(frame.Top + frame.Height * 0.23872)));
            bezier9Path.CubicTo(new SKPoint((float)(frame.Left + frame.Width * 0.18555), (float)(frame.Top + frame.Height * 0.23258)),
                                new SKPoint((float)(frame.Left + frame.Width * 0.18104), (float)(frame.Top + frame.Height * 0.22767)),
                                new SKPoint((float)(frame.Left + frame.Width * 0.17563), (float)(frame.Top + frame.Height * 0.22398)));
            bezier9Path.CubicTo(new SKPoint((float)(frame.Left + frame.Width * 0.17021), (float)(frame.Top + frame.Height * 0.22029)),
                                new SKPoint((float)(frame.Left + frame.Width * 0.16408), (float)(frame.Top + frame.Height * 0.21786)),
                                new SKPoint((float)(frame.Left + frame.Width * 0.15722), (float)(frame.Top + frame.Height * 0.2167)));
            bezier9Path.CubicTo(new SKPoint((float)(frame.Left + frame.Width * 0.15036), (float)(frame.Top + frame.Height * 0.21554)),
                                new SKPoint((float)(frame.Left + frame.Width * 0.13996), (float)(frame.Top + frame.Height * 0.21496)),
                                new SKPoint((float)(frame.Left + frame.Width * 0.126), (float)(frame.Top + frame.Height * 0.21496)));
            bezier9Path.Close();
            // The last contour is a rounded rectangle from x 0 to 0.6087 and y 0.18842 to 0.43478.
            // It runs clockwise on screen, so with the nesting and directions above, every point
            // has winding +1 (filled) or 0 (unfilled). The result is the same under either fill
            // rule. For a 90-wide frame its right edge is at 54.78, just left of the upper text
            // box at 55, so the shape and that label do not overlap.
            bezier9Path.MoveTo(new SKPoint((float)(frame.Left + frame.Width * 0.60357), (float)(frame.Top + frame.Height * 0.18881)));
            bezier9Path.CubicTo(new SKPoint((float)(frame.Left + frame.Width * 0.60599), (float)(frame.Top + frame.Height * 0.18965)),
                                new SKPoint((float)(frame.Left + frame.Width * 0.60747),(float)(frame.Top + frame.Height * 0.19112)),
                                new SKPoint((float)(frame.Left + frame.Width * 0.60815), (float)(frame.Top + frame.Height * 0.193)));
            bezier9Path.CubicTo(new SKPoint((float)(frame.Left + frame.Width * 0.6087), (float)(frame.Top + frame.Height * 0.19471)),
                                new SKPoint((float)(frame.Left + frame.Width * 0.6087), (float)(frame.Top + frame.Height * 0.19631)),
                                new SKPoint((float)(frame.Left + frame.Width * 0.6087), (float)(frame.Top + frame.Height * 0.1995)));
            // This is the right side of the rounded rectangle. The short curves before and after
            // it form the rounded corners, whose radius is about 0.011 of the width.
            bezier9Path.LineTo(new SKPoint((float)(frame.Left + frame.Width * 0.6087), (float)(frame.Top + frame.Height * 0.42371)));
            bezier9Path.CubicTo(new SKPoint((float)(frame.Left + frame.Width * 0.6087), (float)(frame.Top + frame.Height * 0.42689)),
                                new SKPoint((float)(frame.Left + frame.Width * 0.6087), (float)(frame.Top + frame.Height * 0.42849)),
                                new SKPoint((float)(frame.Left + frame.Width * 0.60822), (float)(frame.Top + frame.Height * 0.42993)));
            bezier9Path.CubicTo(new SKPoint((float)(frame.Left + frame.Width * 0.60747), (float)(frame.Top + frame.Height * 0.43208)),
                                new SKPoint((float)(frame.Left + frame.Width * 0.60599),(float)(frame.Top + frame.Height * 0.43356)),
                                new SKPoint((float)(frame.Left + frame.Width * 0.60412), (float)(frame.Top + frame.Height * 0.43424)));
            bezier9Path.CubicTo(new SKPoint((float)(frame.Left + frame.Width * 0.6024), (float)(frame.Top + frame.Height * 0.43478)),
                                new SKPoint((float)(frame.Left + frame.Width * 0.60081), (float)(frame.Top + frame.Height * 0.43478)),
                                new SKPoint((float)(frame.Left + frame.Width * 0.59762), (float)(frame.Top + frame.Height * 0.43478)));
            // This is the bottom edge at 43.478% of the height. It lies above the lower text box,
            // which starts at 55.556%, so the shape and the bottom label do not overlap.
            bezier9Path.LineTo(new SKPoint((float)(frame.Left + frame.Width * 0.01108), (float)(frame.Top + frame.Height * 0.43478)));
            bezier9Path.CubicTo(new SKPoint((float)(frame.Left + frame.Width * 0.00789), (float)(frame.Top + frame.Height * 0.43478)),
                                new SKPoint((float)(frame.Left + frame.Width * 0.00629), (float)(frame.Top + frame.Height * 0.43478)),
                                new SKPoint((float)(frame.Left + frame.Width * 0.00485), (float)(frame.Top + frame.Height * 0.43431)));
            bezier9Path.CubicTo(new SKPoint((float)(frame.Left + frame.Width * 0.0027), (float)(frame.Top + frame.Height * 0.43356)),
                                new SKPoint((float)(frame.Left + frame.Width * 0.00123), (float)(frame.Top + frame.Height * 0.43208)),
                                new SKPoint((float)(frame.Left + frame.Width * 0.00054),(float)(frame.Top + frame.Height * 0.43021)));
            // The control points here use `frame.Left` alone, with a fraction of 0. The left side
            // of the rectangle therefore touches the frame's left edge exactly.
            bezier9Path.CubicTo(new SKPoint((float)(frame.Left), (float)(frame.Top + frame.Height * 0.42849)),
                                new SKPoint((float)(frame.Left), (float)(frame.Top + frame.Height * 0.42689)),
                                new SKPoint((float)(frame.Left), (float)(frame.Top + frame.Height * 0.42371)));
            // This is the left side, running upward, which keeps the whole outer contour
            // clockwise.
            bezier9Path.LineTo(new SKPoint((float)(frame.Left), (float)(frame.Top + frame.Height * 0.1995)));
            bezier9Path.CubicTo(new SKPoint((float)(frame.Left), (float)(frame.Top + frame.Height * 0.19631)),
                                new SKPoint((float)(frame.Left), (float)(frame.Top + frame.Height * 0.19471)),
                                new SKPoint((float)(frame.Left + frame.Width * 0.00047), (float)(frame.Top + frame.Height * 0.19327)));
            bezier9Path.CubicTo(new SKPoint((float)(frame.Left + frame.Width * 0.00123), (float)(frame.Top + frame.Height * 0.19112)),
                                new SKPoint((float)(frame.Left + frame.Width * 0.0027),(float)(frame.Top + frame.Height * 0.18965)),
                                new SKPoint((float)(frame.Left + frame.Width * 0.00458), (float)(frame.Top + frame.Height * 0.18896)));
            bezier9Path.CubicTo(new SKPoint((float)(frame.Left + frame.Width * 0.00629), (float)(frame.Top + frame.Height * 0.18842)),
                                new SKPoint((float)(frame.Left + frame.Width * 0.00789), (float)(frame.Top + frame.Height * 0.18842)),
                                new SKPoint((float)(frame.Left + frame.Width * 0.01108), (float)(frame.Top + frame.Height * 0.18842)));
            // This is the top edge, at 18.842% of the height. It sits slightly below the top of
            // the upper text box, which starts at 16.667%.
            bezier9Path.LineTo(new SKPoint((float)(frame.Left + frame.Width * 0.59762), (float)(frame.Top + frame.Height * 0.18842)));
            bezier9Path.CubicTo(new SKPoint((float)(frame.Left + frame.Width * 0.60081), (float)(frame.Top + frame.Height * 0.18842)),
                                new SKPoint((float)(frame.Left + frame.Width * 0.6024), (float)(frame.Top + frame.Height * 0.18842)),
                                new SKPoint((float)(frame.Left + frame.Width * 0.60384), (float)(frame.Top + frame.Height * 0.18889)));
            // This ends on the contour's start point before Close, so the outer outline has no
            // extra closing edge.
            bezier9Path.LineTo(new SKPoint((float)(frame.Left + frame.Width * 0.60357), (float)(frame.Top + frame.Height * 0.18881)));
            bezier9Path.Close();
            //// Bezier 9 Drawing

            SKPaint bezier9Paint = ShapeGroup10.Paint1;
            // `Paint1` is another shared paint and is reset like the two text paints. Reset also
            // matters because the style is set explicitly below, rather than relying on any
            // earlier state.
            bezier9Paint.Reset();
            bezier9Paint.IsAntialias = true;
            // The path is drawn with Fill only, with no stroke. The unfilled areas come only from
            // the contour directions, not from outlining.
            bezier9Paint.Style = SKPaintStyle.Fill;
            // The same opaque colour as the labels is used, so the shape and the text always
            // match.
            bezier9Paint.Color = fillColor;
            // The path is drawn last, in untransformed frame coordinates and under the caller's
            // original clip, since both Save/Restore pairs have already been undone.
            canvas.DrawPath(bezier9Path, bezier9Paint);
        }
    }
}
