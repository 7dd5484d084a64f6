/*
 * Draws a level indicator: a faint gray ring and a line through the centre tilted by Angle
 * degrees. The line is green within one degree of 0 or 360 and red otherwise. Setting Angle queues
 * a redraw through the UI dispatcher, so it can be set off the UI thread.
 */
using GalaSoft.MvvmLight.Threading;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace SollaBex.Views
{
    public class ElectronicLevelView : Panel
    {
        private double _angle;

        private void UpdateCanvas()
        {
            DispatcherHelper.CheckBeginInvokeOnUI(MyCanvas_Invalidate);
        }

        public double Angle { get { return _angle; } set { _angle = value; UpdateCanvas(); } }

        protected override void OnRender(DrawingContext drawingContext)
        {
            base.OnRender(drawingContext);

            Brush brush;
            double radius = this.ActualWidth * 0.40;
            Brush gray = new SolidColorBrush(Color.FromArgb(100, 128, 128, 128));
            // The ring radius is 0.16 of the width (0.40 times 0.4).
            drawingContext.DrawEllipse(Brushes.Transparent, new Pen(gray, 4), new Point(this.ActualWidth / 2.0, this.ActualHeight / 2.0), radius * 0.4, radius * 0.4);
            if (_angle >= -1.0 && _angle <= 1.0 || _angle >= 359.0 && _angle <= 361)
            {
                brush = Brushes.Green;
            }
            else
            {
                brush = Brushes.Red;
            }
            // Screen y grows downward, so the y offsets are negated. At 90 degrees distancex is 0
            // and the right end sits 0.18 width above centre, which gives a vertical line.
            double radians = _angle * Math.PI / 180.0;
            double distancex = .18 * this.ActualWidth * Math.Cos(radians);
            double leftx = 0.5 * this.ActualWidth - distancex;
            double distancey = 0.18 * this.ActualWidth * Math.Sin(radians);
            double lefty = 0.5 * this.ActualHeight + distancey;
            double rightx = 0.5 * this.ActualWidth + distancex;
            double righty = 0.5 * this.ActualHeight - distancey;
            drawingContext.DrawLine(new Pen(brush, 2), new Point(leftx, lefty), new Point(rightx, righty));
        }

        private void MyCanvas_Invalidate()
        {
            this.InvalidateVisual();
        }
    }
}
