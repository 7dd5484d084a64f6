/*
 * Draws a white triangular outline icon scaled to the given frame, using a path and paint taken
 * from ShapeCache09. Both cached objects are reset before use, so whatever an earlier drawing left
 * in them does not carry over.
 */
using SkiaSharp;

namespace SollaBex.Model.PaintCode
{
    //// <summary>
    //// Helper functions to build the user interface.
    //// </summary>
    public partial class SybeRelStyleKit
    {
        public static void drawSharpen(SKCanvas canvas, SKRect frame)
        {
            // This paint comes from the cache and is cleared and configured further down, just
            // before drawing.
            var shapePaint = ShapeCache09.Paint09;
            var greenRect = new SKRect(
                    frame.Left + 0.6f,
                    frame.Top + 4.92f,
                    frame.Left + 71.92f,
                    frame.Top + 66.69f);
            var sharpenPath = ShapeCache09.Path09A;
            // The cached path may still hold geometry from a previous call, so it is cleared
            // before new points are added.
            sharpenPath.Reset();
            // Inner triangle. Each point is a fraction of the frame size, so the icon scales with
            // it: a 100×100 frame at the origin puts this top vertex at (50.36, 19.07).
            sharpenPath.MoveTo(frame.Left + frame.Width * 0.50360f,
                    frame.Top + frame.Height * 0.19065f);
            sharpenPath.LineTo(frame.Left + frame.Width * 0.11420f,
                    frame.Top + frame.Height * 0.86511f);
            sharpenPath.LineTo(frame.Left + frame.Width * 0.89300f,
                    frame.Top + frame.Height * 0.86511f);
            sharpenPath.LineTo(frame.Left + frame.Width * 0.50360f,
                    frame.Top + frame.Height * 0.19065f);
            sharpenPath.Close();
            // Outer triangle. Its cubics have control points on their endpoints, so they draw
            // straight edges. It winds opposite to the inner triangle, so filling leaves the inner
            // area empty and only the band between them shows.
            sharpenPath.MoveTo(frame.Left + frame.Width * 0.50360f,
                    frame.Top + frame.Height * 0.06836f);
            sharpenPath.CubicTo(frame.Left + frame.Width * 0.50360f,
                    frame.Top + frame.Height * 0.06835f,
                    frame.Left + frame.Width * 0.99891f,
                    frame.Top + frame.Height * 0.92626f,
                    frame.Left + frame.Width * 0.99891f,
                    frame.Top + frame.Height * 0.92626f);
            sharpenPath.LineTo(frame.Left + frame.Width * 0.00829f,
                    frame.Top + frame.Height * 0.92626f);
            sharpenPath.CubicTo(frame.Left + frame.Width * 0.00828f,
                    frame.Top + frame.Height * 0.92626f,
                    frame.Left + frame.Width * 0.50360f,
                    frame.Top + frame.Height * 0.06835f,
                    frame.Left + frame.Width * 0.50360f,
                    frame.Top + frame.Height * 0.06835f);
            sharpenPath.LineTo(frame.Left + frame.Width * 0.50360f,
                    frame.Top + frame.Height * 0.06836f);
            sharpenPath.Close();

            // Resetting the paint clears any settings left over from earlier use before fill,
            // antialiasing and white are applied.
            shapePaint.Reset();
            shapePaint.IsAntialias = true;
            shapePaint.Style = SKPaintStyle.Fill;
            shapePaint.Color = Helpers.ColorWhite;
            canvas.DrawPath(sharpenPath, shapePaint);
        }
    }
}
