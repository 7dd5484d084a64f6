// Stand-in for LiveCharts' ChartValues: the values of a series, in order.
using System.Collections.Generic;

namespace LiveCharts
{
    public class ChartValues<T> : List<T>
    {
        public ChartValues(IEnumerable<T> values) : base(values)
        {
        }
    }
}
