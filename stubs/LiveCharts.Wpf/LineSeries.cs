// Stand-in for LiveCharts.Wpf's LineSeries: the values a CartesianChart draws as one filled line.
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;

namespace LiveCharts.Wpf
{
    public class LineSeries : FrameworkElement
    {
        public static readonly DependencyProperty ValuesProperty = DependencyProperty.Register(
            nameof(Values), typeof(IEnumerable<int>), typeof(LineSeries), new PropertyMetadata(null, CartesianChart.OnPartChanged));

        public IEnumerable<int> Values
        {
            get { return (IEnumerable<int>)GetValue(ValuesProperty); }
            set { SetValue(ValuesProperty, value); }
        }

        public double StrokeThickness { get; set; }

        public Brush Stroke { get; set; }

        public Brush Fill { get; set; }

        /// <summary>
        /// Points are not marked; the app sets this to null.
        /// </summary>
        public Geometry PointGeometry { get; set; }
    }
}
