using System;
using System.Collections.Generic;
using SkiaSharp;

namespace SollaBex.Model.PaintCode
{
    /// <summary>
    /// Colours, layer paints and frame fitting shared by the style kits.
    /// </summary>
    public static class Helpers
    {
        public static readonly SKColor ColorBlack = SKColors.Black;
        public static readonly SKColor ColorWhite = SKColors.White;
        public static readonly SKColor ColorGray = SKColors.Gray;
        public static readonly SKColor ColorGreen = SKColors.Green;
        public static readonly SKColor ColorRed = SKColors.Red;

        public static SKColor ColorFromArgb(byte a, byte r, byte g, byte b)
        {
            return new SKColor(r, g, b, a);
        }

        /// <summary>
        /// A new paint for SaveLayer whose alpha is applied to the layer on Restore. The caller
        /// disposes it.
        /// </summary>
        public static SKPaint PaintWithAlpha(byte alpha)
        {
            return new SKPaint { Color = SKColors.Black.WithAlpha(alpha) };
        }

        /// <summary>
        /// Fits rect into target, keeping its proportions, centred.
        /// </summary>
        public static SKRect ResizingBehaviorApply(ResizingBehavior behavior, SKRect rect, SKRect target)
        {
            float scale = Math.Min(target.Width / rect.Width, target.Height / rect.Height);
            float width = rect.Width * scale, height = rect.Height * scale;
            float left = target.Left + (target.Width - width) / 2, top = target.Top + (target.Height - height) / 2;
            return new SKRect(left, top, left + width, top + height);
        }
    }

    public enum ResizingBehavior
    {
        AspectFit
    }

    /// <summary>
    /// Passed to some drawing methods, which don't read it.
    /// </summary>
    public class Context
    {
    }

    public static class PaintCodeColor
    {
        public static SKColor colorByChangingAlpha(SKColor color, byte alpha)
        {
            return color.WithAlpha(alpha);
        }
    }

    public static class TypefaceManager
    {
        /// <summary>
        /// No font files ship with the app: the system's typeface of that family, else its default.
        /// </summary>
        public static SKTypeface GetTypeface(string name)
        {
            return SKTypeface.FromFamilyName(name) ?? SKTypeface.Default;
        }
    }

    /// <summary>
    /// A shadow slot: get sets its colour, offset and blur radius and returns it.
    /// </summary>
    public class PaintCodeShadow
    {
        public SKColor color;
        public float dx, dy, radius;

        public PaintCodeShadow get(SKColor color, float dx, float dy, float radius)
        {
            this.color = color;
            this.dx = dx;
            this.dy = dy;
            this.radius = radius;
            return this;
        }

        public void setBlurOfPaint(SKPaint paint)
        {
            paint.MaskFilter = radius > 0 ? SKMaskFilter.CreateBlur(SKBlurStyle.Normal, radius * 0.57735f + 0.5f) : null;
        }
    }

    public class PaintCodeGradient
    {
        public readonly SKColor[] colors;
        public readonly float[] positions;

        public PaintCodeGradient(SKColor[] colors, float[] positions)
        {
            this.colors = colors;
            this.positions = positions;
        }
    }

    public class PaintCodeLinearGradient
    {
        public SKShader get(PaintCodeGradient gradient, float x0, float y0, float x1, float y1)
        {
            return SKShader.CreateLinearGradient(new SKPoint(x0, y0), new SKPoint(x1, y1), gradient.colors, gradient.positions, SKShaderTileMode.Clamp);
        }
    }

    public class PaintCodeStaticLayout
    {
        public StaticLayout get(int width, SKTextAlign align, string text, SKPaint paint)
        {
            return new StaticLayout(width, align, text, paint);
        }
    }

    /// <summary>
    /// Text broken into lines at spaces and newlines so that each fits width, aligned within it,
    /// drawn from (0, 0) down.
    /// </summary>
    public class StaticLayout
    {
        readonly int width;
        readonly SKTextAlign align;
        readonly SKPaint paint;
        readonly List<string> lines = new List<string>();

        public StaticLayout(int width, SKTextAlign align, string text, SKPaint paint)
        {
            this.width = width;
            this.align = align;
            this.paint = paint;
            foreach (string paragraph in (text ?? "").Split('\n'))
            {
                string line = null;
                foreach (string word in paragraph.Split(' '))
                {
                    string longer = line == null ? word : line + " " + word;
                    if (line != null && paint.MeasureText(longer) > width)
                    {
                        lines.Add(line);
                        line = word;
                    }
                    else
                        line = longer;
                }
                lines.Add(line);
            }
        }

        public float getHeight()
        {
            return lines.Count * paint.FontSpacing;
        }

        public void draw(SKCanvas canvas)
        {
            for (int i = 0; i < lines.Count; i++)
            {
                float spare = width - paint.MeasureText(lines[i]);
                float x = align == SKTextAlign.Left ? 0 : align == SKTextAlign.Center ? spare / 2 : spare;
                canvas.DrawText(lines[i], x, i * paint.FontSpacing - paint.FontMetrics.Ascent, paint);
            }
        }
    }
}
