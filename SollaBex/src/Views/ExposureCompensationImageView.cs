/*
 * Draws a stop scale six stops wide, centred on CenterExposure. Whole stops get number labels,
 * other steps get small dots, and each end shows the sign of its limit. Each setter queues a
 * redraw through the UI dispatcher. The render reads Width and Height directly, so the parent must
 * set them.
 */
using GalaSoft.MvvmLight.Threading;
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Font = System.Drawing.Font;

namespace SollaBex.Views
{
    public class ExposureCompensationImageView : Panel
    {
        private float _minimumExposureComp;
        private float _maximumExposureComp;
        private float _centerExposure;
        private int _spacing;
        private float _leftMaxStop;
        private float _rightMaxStop;
        private bool _isEnabled;

        private void UpdateCanvas()
        {
            DispatcherHelper.CheckBeginInvokeOnUI(MyCanvas_Invalidate);
        }

        public bool IsEnabledCustom { get { return _isEnabled; } set { _isEnabled = value; UpdateCanvas(); } }

        public float MinExposureComp { get { return _minimumExposureComp; } set { _minimumExposureComp = value; UpdateCanvas(); } }
        public float MaxExposureComp { get { return _maximumExposureComp; } set { _maximumExposureComp = value; UpdateCanvas(); } }
        public float CenterExposure
        {
            get { return _centerExposure; }
            set {
                // for smoothing
                float decimalPart = Math.Abs(value) % 1.0f;
                // A value whose fraction lies within 0.05 of 1/6 or 5/6 snaps to the nearest whole
                // stop, so 0.83 becomes 1 and -1.17 becomes -1.
                if (Math.Abs( 1.0f / 6.0f - decimalPart) < .05 || Math.Abs(5.0f / 6.0f - decimalPart) < .05)
                {
                    value = (float)Math.Round(value);
                }
                _centerExposure = value;
                UpdateCanvas();
            }
        }

        public int Spacing { get { return _spacing; } set { _spacing = value; UpdateCanvas(); } }
        public float MaxLeftStop { get { return _leftMaxStop; } set { _leftMaxStop = value; UpdateCanvas(); } }
        public float MaxRightStop { get { return _rightMaxStop; } set { _rightMaxStop = value; UpdateCanvas(); } }

        protected override void OnRender(DrawingContext drawingContext)
        {
            base.OnRender(drawingContext);

            // Spacing zero draws nothing, which also avoids the division below.
            if (_spacing == 0.0)
            {
                return;
            }
            float start = _centerExposure - 3.0f;
            float end = _centerExposure + 3.0f;
            // Spacing is steps per stop. A value of 3 gives a third-stop step and 19 positions
            // from centre minus 3 to centre plus 3 inclusive.
            float step = 1.0f / _spacing;
            Font font = new Font("Helvetica", 12.0f);
            Font boldFont = new Font("Helvetica", 12.0f);
            // Each position gets an equal cell: a width of 300 with third stops gives 0.2 + 100 /
            // 6.33, about 16 pixels.
            float markWidth = (.2f + (float)(this.Width * step) / (end - start + step));
            SolidColorBrush linesColor;
            if (_isEnabled)
            {
                linesColor = Brushes.White;
            }
            else
            {
                linesColor = Brushes.Gray;
            }
            int index = 0;
            string text;
            // The 0.1 slack keeps the last position despite float drift in the summed step.
            for (float i = start; i < end + .1; i += step)
            {
                float decimalPart = Math.Abs(i) % 1.0f;
                // f(1-f) is near zero only when the fraction is near 0 or 1. So a drifted whole
                // stop such as 0.9999 gets a label, while 1/3 (0.22) and 1/2 (0.25) draw dots.
                if (Math.Abs(decimalPart - decimalPart * decimalPart) < .15)
                {
                    int stop = (int)Math.Round(i);
                    Font currentFont;
                    if (stop == 0)
                    {
                        text = "0";
                        currentFont = boldFont;
                    }
                    else
                    {
                        text = stop.ToString();
                        currentFont = font;
                    }
                    System.Drawing.Size s = System.Windows.Forms.TextRenderer.MeasureText(text, currentFont);
                    // Labels shift by a tenth of the spare cell width; zero sits at 1.5 or 0, and
                    // positive labels move 1 pixel right.
                    float x = (markWidth - s.Width) / 10.0f;
                    if (stop == 0)
                    {
                        if (markWidth > 10)
                        {
                            x = 1.5f;
                        }
                        else
                        {
                            x = 0.0f;
                        }
                    }
                    else if (stop > 0)
                    {
                        x += 1;
                    }
                    else if (stop < 0)
                    {
                        // Negative stops draw the minus sign separately, then the magnitude 3
                        // pixels further right.
                        x += 1;
                        drawingContext.DrawText(new FormattedText("-", CultureInfo.GetCultureInfo("en-us"), FlowDirection.LeftToRight, new Typeface("Helvetica"), currentFont.Size, linesColor), new Point(index * markWidth + x, 6));
                        text = Math.Abs(stop).ToString();
                        x += 3;
                    }
                    drawingContext.DrawText(new FormattedText(text, CultureInfo.GetCultureInfo("en-us"), FlowDirection.LeftToRight, new Typeface("Helvetica"), currentFont.Size, linesColor), new Point(index * markWidth + x, 6));
                }
                else
                {
                    // Dots are centred in their cell, with radius 2, at mid height.
                    float dotX = index * markWidth + .5f * markWidth;
                    System.Windows.Point point = new Point(dotX - 2, this.Height / 2.0 - 1);
                    drawingContext.DrawEllipse(linesColor, null, point, 2, 2);
                }
                index++;
            }

            // The end marks show the sign of each limit: centre 0 gives minus on the left and plus
            // on the right, while centre 4 gives plus at both ends.
            if (start < 0)
            {
                text = "-";
            }
            else
            {
                text = "+";
            }
            drawingContext.DrawText(new FormattedText(text, CultureInfo.GetCultureInfo("en-us"), FlowDirection.LeftToRight, new Typeface("Helvetica"), boldFont.Size, linesColor), new Point(0, -4));
            if (end < 0)
            {
                text = "-";
            }
            else
            {
                text = "+";
            }
            drawingContext.DrawText(new FormattedText(text, CultureInfo.GetCultureInfo("en-us"), FlowDirection.LeftToRight, new Typeface("Helvetica"), boldFont.Size, linesColor), new Point(this.Width - 8, -4));
        }

        private void MyCanvas_Invalidate()
        {
            this.InvalidateVisual();
        }
    }
}
