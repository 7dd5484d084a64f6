// Stand-in for LiveCharts.Wpf's CartesianChart: draws each LineSeries' values as a filled line
// across its whole size, from 0 at the bottom to the Y axis' MaxValue (else the highest value) at the top.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace LiveCharts.Wpf
{
    public class CartesianChart : Control
    {
        public CartesianChart()
        {
            Focusable = false;
        }

        public List<Axis> AxisX { get; } = new List<Axis>();

        public List<Axis> AxisY { get; } = new List<Axis>();

        public List<LineSeries> Series { get; } = new List<LineSeries>();

        /// <summary>
        /// Redraws the chart that holds the axis or series whose value changed.
        /// </summary>
        internal static void OnPartChanged(DependencyObject part, DependencyPropertyChangedEventArgs e)
        {
            CartesianChart chart = ((FrameworkElement)part).Parent as CartesianChart;
            if (chart != null)
            {
                chart.InvalidateVisual();
            }
        }

        protected override void OnInitialized(EventArgs e)
        {
            base.OnInitialized(e);
            // As logical children the axes and series take the chart's DataContext and find it again.
            foreach (FrameworkElement part in AxisX.Concat<FrameworkElement>(AxisY).Concat(Series))
            {
                AddLogicalChild(part);
            }
        }

        protected override Size MeasureOverride(Size constraint)
        {
            return new Size(double.IsInfinity(constraint.Width) ? 0 : constraint.Width,
                double.IsInfinity(constraint.Height) ? 0 : constraint.Height);
        }

        /// <summary>
        /// Draws only the background and the series lines with their fills. LiveCharts' own chart
        /// also draws axis labels, separators and tooltips, and animates changes; none of these
        /// happen in this stub.
        /// </summary>
        protected override void OnRender(DrawingContext drawingContext)
        {
            double width = ActualWidth;
            double height = ActualHeight;
            drawingContext.DrawRectangle(Background, null, new Rect(0, 0, width, height));

            List<int[]> values = Series.Select(s => s.Values == null ? new int[0] : s.Values.ToArray()).ToList();
            double top = AxisY.Count > 0 ? AxisY[0].MaxValue : double.NaN;
            if (double.IsNaN(top))
            {
                top = values.SelectMany(v => v).DefaultIfEmpty(0).Max();
            }
            if (top <= 0)
            {
                return;
            }

            for (int s = 0; s < Series.Count; s++)
            {
                int[] points = values[s];
                if (points.Length < 2)
                {
                    continue;
                }
                StreamGeometry line = new StreamGeometry();
                StreamGeometry area = new StreamGeometry();
                using (StreamGeometryContext lineContext = line.Open())
                using (StreamGeometryContext areaContext = area.Open())
                {
                    areaContext.BeginFigure(new Point(0, height), true, true);
                    for (int i = 0; i < points.Length; i++)
                    {
                        Point point = new Point(i * width / (points.Length - 1), height - points[i] * height / top);
                        if (i == 0)
                        {
                            lineContext.BeginFigure(point, false, false);
                        }
                        else
                        {
                            lineContext.LineTo(point, true, false);
                        }
                        areaContext.LineTo(point, false, false);
                    }
                    areaContext.LineTo(new Point(width, height), false, false);
                }
                drawingContext.DrawGeometry(Series[s].Fill, null, area);
                drawingContext.DrawGeometry(null, new Pen(Series[s].Stroke, Series[s].StrokeThickness), line);
            }
        }
    }
}
