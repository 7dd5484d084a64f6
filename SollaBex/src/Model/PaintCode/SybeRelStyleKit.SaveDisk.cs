/*
 * Draws a filled, light gray, disk-shaped icon with SkiaSharp, scaled to a caller-supplied frame.
 * The icon box is inset from the frame and snapped to whole pixels. Its outline, a notched top
 * slot, a block inside that slot, a label window and two bars are all built into one shared cached
 * path. That path is filled with one shared cached paint, so each call overwrites what the
 * previous call left in both.
 */
using SkiaSharp;
using System;

namespace SollaBex.Model.PaintCode
{
    public partial class SybeRelStyleKit
    {
        #region Drawing Methods

        /// <summary>
        /// Scales the icon to any frame size. Each inset edge is rounded to the nearest whole unit
        /// by flooring the value plus 0.5. For a 48-wide frame, 48*0.08333+0.5 floors to 4 and
        /// 48*0.91667+0.5 floors to 44, so the icon spans x+4 to x+44.
        /// </summary>
        public static void drawSaveDisk(SKCanvas canvas, SKRect frame)
        {
            //// Color Declarations
            SKColor color = Helpers.ColorFromArgb(255, 0xC8, 0xC8, 0xC8);

            //// Variable Declarations
            SKRect rightIcon = new SKRect(frame.Left + (float)Math.Floor(frame.Width * 0.08333f + 0.5f), frame.Top + (float)Math.Floor(frame.Height * 0.08333f + 0.5f), frame.Left + (float)Math.Floor(frame.Width * 0.91667f + 0.5f), frame.Top + (float)Math.Floor(frame.Height * 0.91667f + 0.5f));
            SKRect arrowShape = new SKRect(rightIcon.Left, rightIcon.Top, rightIcon.Left + (float)Math.Floor(rightIcon.Width + 0.5f), rightIcon.Top + (float)Math.Floor(rightIcon.Height + 0.5f));

            //// SD_R_icons
            {
                // The path object is shared between calls, not allocated per draw.
                SKPath path = SybeRelStyleKit.SaveDiskCache.DiskPath;
                // Clears the previous draw's contours and restores the default nonzero fill rule,
                // which the contour directions below depend on.
                path.Reset();

                // The outer outline runs down, right, then up. It cuts a diagonal notch at the
                // top-right and leaves an open slot between 15% and 68% of the width along the top
                // edge.
                path.MoveTo(rightIcon.Left, rightIcon.Top);
                path.LineTo(rightIcon.Left, rightIcon.Top + rightIcon.Height);
                path.LineTo(rightIcon.Left + rightIcon.Width, rightIcon.Top + rightIcon.Height);
                path.LineTo(rightIcon.Left + rightIcon.Width, rightIcon.Top + rightIcon.Height * 0.22333f);
                path.LineTo(rightIcon.Left + rightIcon.Width * 0.80385f, rightIcon.Top);
                path.LineTo(rightIcon.Left + rightIcon.Width * 0.68301f, rightIcon.Top);
                path.LineTo(rightIcon.Left + rightIcon.Width * 0.68301f, rightIcon.Top + rightIcon.Height * 0.38167f);
                path.LineTo(rightIcon.Left + rightIcon.Width * 0.15061f, rightIcon.Top + rightIcon.Height * 0.38167f);
                path.LineTo(rightIcon.Left + rightIcon.Width * 0.15061f, rightIcon.Top);
                path.LineTo(rightIcon.Left, rightIcon.Top);
                path.Close();
                // This block sits inside the top slot and is wound the same way as the outline, so
                // it fills as a solid piece.
                path.MoveTo(rightIcon.Left + rightIcon.Width * 0.40105f, rightIcon.Top + rightIcon.Height * 0.04833f);
                path.LineTo(rightIcon.Left + rightIcon.Width * 0.40105f, rightIcon.Top + rightIcon.Height * 0.28667f);
                path.LineTo(rightIcon.Left + rightIcon.Width * 0.6007f, rightIcon.Top + rightIcon.Height * 0.28667f);
                path.LineTo(rightIcon.Left + rightIcon.Width * 0.6007f, rightIcon.Top + rightIcon.Height * 0.04833f);
                path.LineTo(rightIcon.Left + rightIcon.Width * 0.40105f, rightIcon.Top + rightIcon.Height * 0.04833f);
                path.Close();
                // The label window is wound the opposite way (right, then down), so under nonzero
                // filling its winding cancels the outline's and it becomes a hole.
                path.MoveTo(rightIcon.Left + rightIcon.Width * 0.15061f, rightIcon.Top + rightIcon.Height * 0.54f);
                path.LineTo(rightIcon.Left + rightIcon.Width * 0.85114f, rightIcon.Top + rightIcon.Height * 0.54f);
                path.LineTo(rightIcon.Left + rightIcon.Width * 0.85114f, rightIcon.Top + rightIcon.Height * 0.905f);
                path.LineTo(rightIcon.Left + rightIcon.Width * 0.15061f, rightIcon.Top + rightIcon.Height * 0.905f);
                path.LineTo(rightIcon.Left + rightIcon.Width * 0.15061f, rightIcon.Top + rightIcon.Height * 0.54f);
                path.Close();
                // These two bars are wound like the outline, lifting the winding inside the hole
                // back to nonzero, so they appear filled inside the label window.
                path.MoveTo(rightIcon.Left + rightIcon.Width * 0.25044f, rightIcon.Top + rightIcon.Height * 0.61833f);
                path.LineTo(rightIcon.Left + rightIcon.Width * 0.25044f, rightIcon.Top + rightIcon.Height * 0.66667f);
                path.LineTo(rightIcon.Left + rightIcon.Width * 0.75131f, rightIcon.Top + rightIcon.Height * 0.66667f);
                path.LineTo(rightIcon.Left + rightIcon.Width * 0.75131f, rightIcon.Top + rightIcon.Height * 0.61833f);
                path.LineTo(rightIcon.Left + rightIcon.Width * 0.25044f, rightIcon.Top + rightIcon.Height * 0.61833f);
                path.Close();
                path.MoveTo(rightIcon.Left + rightIcon.Width * 0.25044f, rightIcon.Top + rightIcon.Height * 0.76167f);
                path.LineTo(rightIcon.Left + rightIcon.Width * 0.25044f, rightIcon.Top + rightIcon.Height * 0.81f);
                path.LineTo(rightIcon.Left + rightIcon.Width * 0.75131f, rightIcon.Top + rightIcon.Height * 0.81f);
                path.LineTo(rightIcon.Left + rightIcon.Width * 0.75131f, rightIcon.Top + rightIcon.Height * 0.76167f);
                path.LineTo(rightIcon.Left + rightIcon.Width * 0.25044f, rightIcon.Top + rightIcon.Height * 0.76167f);
                path.Close();
                SKPaint paint = SybeRelStyleKit.SaveDiskCache.FillPaint;
                // Resetting the shared paint drops any settings left by an earlier use before the
                // fill style and color are applied.
                paint.Reset();
                paint.IsAntialias = true;
                paint.Style = SKPaintStyle.Fill;
                paint.Color = color;
                canvas.DrawPath(path, paint);
            }

        }

        #endregion
    }
}
