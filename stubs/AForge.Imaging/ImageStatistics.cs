// Stand-in for AForge.Imaging's ImageStatistics: the red, green and blue histograms of a bitmap.
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace AForge.Imaging
{
    public class ImageStatistics
    {
        public ImageStatistics(Bitmap image)
        {
            int[] red = new int[256];
            int[] green = new int[256];
            int[] blue = new int[256];
            BitmapData data = image.LockBits(new Rectangle(0, 0, image.Width, image.Height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            try
            {
                byte[] row = new byte[image.Width * 4];
                for (int y = 0; y < image.Height; y++)
                {
                    Marshal.Copy(data.Scan0 + y * data.Stride, row, 0, row.Length);
                    // A 32bpp ARGB pixel lies in memory as blue, green, red, alpha.
                    for (int x = 0; x < row.Length; x += 4)
                    {
                        blue[row[x]]++;
                        green[row[x + 1]]++;
                        red[row[x + 2]]++;
                    }
                }
            }
            finally
            {
                image.UnlockBits(data);
            }
            Red = new Histogram(red);
            Green = new Histogram(green);
            Blue = new Histogram(blue);
        }

        public Histogram Red { get; }

        public Histogram Green { get; }

        public Histogram Blue { get; }
    }

    /// <summary>
    /// Values[v] is the number of pixels whose channel has the value v.
    /// </summary>
    public class Histogram
    {
        internal Histogram(int[] values)
        {
            Values = values;
        }

        public int[] Values { get; }
    }
}
