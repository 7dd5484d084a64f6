// Stand-in for LiveCharts.Wpf's Axis: no labels are drawn; a set MaxValue is the top of the chart.
using System.Windows;

namespace LiveCharts.Wpf
{
    public class Axis : FrameworkElement
    {
        public static readonly DependencyProperty MaxValueProperty = DependencyProperty.Register(
            nameof(MaxValue), typeof(double), typeof(Axis), new PropertyMetadata(double.NaN, CartesianChart.OnPartChanged));

        /// <summary>
        /// NaN (the default) scales the chart to its highest value.
        /// </summary>
        public double MaxValue
        {
            get { return (double)GetValue(MaxValueProperty); }
            set { SetValue(MaxValueProperty, value); }
        }
    }
}
