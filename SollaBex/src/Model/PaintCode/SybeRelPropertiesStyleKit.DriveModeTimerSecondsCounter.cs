/*
 * Draws a fixed vector icon and two text labels into the given frame, all in one opaque colour
 * built from the r, g and b arguments. The icon is one path of three closed subpaths whose points
 * are fractions of the frame's width and height, so it stretches with the frame. The timerCount
 * text goes in a box in the upper right of the frame and the timerSeconds text in a box in the
 * lower right. The path, paints and layouts come from ShapeGroup09, and each is reset before it is
 * filled in.
 */
using System;
using System.Collections.Concurrent;

using SkiaSharp;

namespace SollaBex.Model.PaintCode
{
    public partial class SybeRelPropertiesStyleKit
    {
         //// Drawing Methods
         public static void drawDriveMode_TimerSecondsCounter(SKCanvas canvas, Context context, SKRect frame, float r, float g, float b, float fontSize, string timerSeconds, string timerCount)
         {
             //// General Declarations
             // The path and paints are shared objects from ShapeGroup09 that are reset and
             // refilled on every call, so two draws of this icon at once on different threads
             // would overwrite each other's geometry and colours.
             var bezierPaint = ShapeGroup09.Paint1;
             
             //// Color Declarations
             var fillColor = Helpers.ColorFromArgb(1*255,(byte)(r*255),(byte)(g*255),(byte)(b*255));
             
             //// Bezier Drawing
             var bezierPath = ShapeGroup09.Path1;
             // Without this Reset the new subpaths would be appended to whatever geometry the
             // shared path held from the previous call.
             bezierPath.Reset();
             // The first subpath runs along an outer curve, steps inward at the left end and
             // returns along an inner curve, giving a band about 0.07 of the frame thick that is
             // open near the top.
             bezierPath.MoveTo(frame.Left + frame.Width * 0.4219F, frame.Top + frame.Height * 0.07283F);
             bezierPath.CubicTo(frame.Left + frame.Width * 0.57034F, frame.Top + frame.Height * 0.10691F, frame.Left + frame.Width * 0.68116F, frame.Top + frame.Height * 0.24126F, frame.Left + frame.Width * 0.68116F, frame.Top + frame.Height * 0.4018F);
             bezierPath.CubicTo(frame.Left + frame.Width * 0.68116F, frame.Top + frame.Height * 0.5881F, frame.Left + frame.Width * 0.53192F, frame.Top + frame.Height * 0.73913F, frame.Left + frame.Width * 0.34783F, frame.Top + frame.Height * 0.73913F);
             bezierPath.CubicTo(frame.Left + frame.Width * 0.16373F, frame.Top + frame.Height * 0.73913F, frame.Left + frame.Width * 0.01449F, frame.Top + frame.Height * 0.5881F, frame.Left + frame.Width * 0.01449F, frame.Top + frame.Height * 0.4018F);
             bezierPath.CubicTo(frame.Left + frame.Width * 0.01449F, frame.Top + frame.Height * 0.34545F, frame.Left + frame.Width * 0.02815F, frame.Top + frame.Height * 0.29232F, frame.Left + frame.Width * 0.05229F, frame.Top + frame.Height * 0.24563F);
             bezierPath.LineTo(frame.Left + frame.Width * 0.13184F, frame.Top + frame.Height * 0.24563F);
             bezierPath.CubicTo(frame.Left + frame.Width * 0.10071F, frame.Top + frame.Height * 0.28963F, frame.Left + frame.Width * 0.08239F, frame.Top + frame.Height * 0.34355F, frame.Left + frame.Width * 0.08239F, frame.Top + frame.Height * 0.4018F);
             bezierPath.CubicTo(frame.Left + frame.Width * 0.08239F, frame.Top + frame.Height * 0.55015F, frame.Left + frame.Width * 0.20123F, frame.Top + frame.Height * 0.67041F, frame.Left + frame.Width * 0.34783F, frame.Top + frame.Height * 0.67041F);
             bezierPath.CubicTo(frame.Left + frame.Width * 0.49442F, frame.Top + frame.Height * 0.67041F, frame.Left + frame.Width * 0.61326F, frame.Top + frame.Height * 0.55015F, frame.Left + frame.Width * 0.61326F, frame.Top + frame.Height * 0.4018F);
             bezierPath.CubicTo(frame.Left + frame.Width * 0.61326F, frame.Top + frame.Height * 0.27946F, frame.Left + frame.Width * 0.53245F, frame.Top + frame.Height * 0.17623F, frame.Left + frame.Width * 0.4219F, frame.Top + frame.Height * 0.14378F);
             bezierPath.CubicTo(frame.Left + frame.Width * 0.4219F, frame.Top + frame.Height * 0.12062F, frame.Left + frame.Width * 0.4219F, frame.Top + frame.Height * 0.096F, frame.Left + frame.Width * 0.4219F, frame.Top + frame.Height * 0.07283F);
             bezierPath.Close();
             // A separate MoveTo starts a four-sided shape, so it is not joined to the previous
             // subpath.
             bezierPath.MoveTo(frame.Left + frame.Width * 0.14412F, frame.Top + frame.Height * 0.07696F);
             bezierPath.LineTo(frame.Left + frame.Width * 0.25832F, frame.Top + frame.Height * 0.2425F);
             bezierPath.LineTo(frame.Left + frame.Width * 0.21511F, frame.Top + frame.Height * 0.27374F);
             bezierPath.LineTo(frame.Left + frame.Width * 0.09783F, frame.Top + frame.Height * 0.11132F);
             bezierPath.LineTo(frame.Left + frame.Width * 0.14412F, frame.Top + frame.Height * 0.07696F);
             bezierPath.Close();
             // Four cubic curves around the centre (0.29536, 0.07384) make a closed, nearly
             // circular shape about 0.118 of the frame wide.
             bezierPath.MoveTo(frame.Left + frame.Width * 0.354F, frame.Top + frame.Height * 0.07384F);
             bezierPath.CubicTo(frame.Left + frame.Width * 0.354F, frame.Top + frame.Height * 0.10661F, frame.Left + frame.Width * 0.32774F, frame.Top + frame.Height * 0.13318F, frame.Left + frame.Width * 0.29536F, frame.Top + frame.Height * 0.13318F);
             bezierPath.CubicTo(frame.Left + frame.Width * 0.26297F, frame.Top + frame.Height * 0.13318F, frame.Left + frame.Width * 0.23671F, frame.Top + frame.Height * 0.10661F, frame.Left + frame.Width * 0.23671F, frame.Top + frame.Height * 0.07384F);
             bezierPath.CubicTo(frame.Left + frame.Width * 0.23671F, frame.Top + frame.Height * 0.04106F, frame.Left + frame.Width * 0.26297F, frame.Top + frame.Height * 0.01449F, frame.Left + frame.Width * 0.29536F, frame.Top + frame.Height * 0.01449F);
             bezierPath.CubicTo(frame.Left + frame.Width * 0.32774F, frame.Top + frame.Height * 0.01449F, frame.Left + frame.Width * 0.354F, frame.Top + frame.Height * 0.04106F, frame.Left + frame.Width * 0.354F, frame.Top + frame.Height * 0.07384F);
             bezierPath.Close();
             
             // Resetting first clears any style, shader or other setting left on the shared paint
             // by an earlier draw, so only the fill settings below apply.
             bezierPaint.Reset();
             bezierPaint.IsAntialias = true;
             bezierPaint.Style = SKPaintStyle.Fill;
             // Alpha is fixed at 255, and each channel is multiplied by 255 and truncated by the
             // byte cast. For example, r = 0.5 gives 127.5, which becomes 127.
             bezierPaint.Color = fillColor;
             canvas.DrawPath(bezierPath, bezierPaint);
             
             // Each edge is rounded to a whole pixel offset from the frame's corner, though
             // frame.Left and frame.Top themselves are not rounded. For a 100 by 100 frame, left
             // is floor(58.741 + 0.5) = 59 and top is floor(65.734 + 0.5) = 66, giving a 41 by 34
             // box in the lower right.
             var timerSecondsTextRect = new SKRect(frame.Left + (float)Math.Floor(frame.Width * 0.58741F + 0.5F), frame.Top + (float)Math.Floor(frame.Height * 0.65734F + 0.5F), frame.Left + (float)Math.Floor(frame.Width * 1F + 0.5F), frame.Top + (float)Math.Floor(frame.Height * 1F + 0.5F));
             var textContent3Paint = ShapeGroup09.Paint2;
             textContent3Paint.Reset();
             textContent3Paint.IsAntialias = true;
             textContent3Paint.Color = fillColor;
             // The typeface is fetched by name on every call and is not stored between draws.
             textContent3Paint.Typeface = TypefaceManager.GetTypeface("system.ttf");
             textContent3Paint.TextSize = fontSize;
             
             // The box width is truncated to an int and used as the wrap width for the
             // centre-aligned text.
             var textContent3Layout = ShapeGroup09.Layout1.get((int)(timerSecondsTextRect.Width), SKTextAlign.Center, timerSeconds, textContent3Paint);
             
             // Save and Restore bracket the clip and translation so they do not carry over to the
             // second label or to later drawing on the canvas.
             canvas.Save();
             canvas.ClipRect(timerSecondsTextRect);
             // The canvas is moved to the box corner, so the layout draws from (0, 0). The clip
             // hides any text that runs past the box.
             canvas.Translate(timerSecondsTextRect.Left, timerSecondsTextRect.Top);
             textContent3Layout.draw(canvas);
             canvas.Restore();
             
             // This box shares its left and right edges with the seconds box. Its top is
             // frame.Top, because floor(0 + 0.5) = 0. For a 100-high frame its bottom is
             // floor(34.266 + 0.5) = 34.
             var timerCountTextRect = new SKRect(frame.Left + (float)Math.Floor(frame.Width * 0.58741F + 0.5F), frame.Top + (float)Math.Floor(frame.Height * 0.0F + 0.5F), frame.Left + (float)Math.Floor(frame.Width * 1F + 0.5F), frame.Top + (float)Math.Floor(frame.Height * 0.34266F + 0.5F));
             // A different shared paint is used here, so the seconds label's paint, which its
             // layout was built with, is left unchanged.
             var textContent2Paint = ShapeGroup09.Paint3;
             textContent2Paint.Reset();
             textContent2Paint.IsAntialias = true;
             textContent2Paint.Color = fillColor;
             textContent2Paint.Typeface = TypefaceManager.GetTypeface("system.ttf");
             textContent2Paint.TextSize = fontSize;

             // This call uses Layout2 rather than Layout1, with the count text, the same centre
             // alignment and its own width.
             var textContent2Layout = ShapeGroup09.Layout2.get((int)(timerCountTextRect.Width), SKTextAlign.Center, timerCount, textContent2Paint);
             
             // This block again limits the clip and translation to the count label only.
             canvas.Save();
             canvas.ClipRect(timerCountTextRect);
             canvas.Translate(timerCountTextRect.Left, timerCountTextRect.Top);
             textContent2Layout.draw(canvas);
             canvas.Restore();
         }
    }
}
