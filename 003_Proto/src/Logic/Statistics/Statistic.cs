using System.Collections.Generic;
using System.Linq;

namespace Logic.Statistics
{
    /// <summary>
    /// One series of a chart: its values per period, the colour it is drawn in and, where there is
    /// one, the planned maximum.
    /// </summary>
    public class Statistic
    {
        public Statistic(string id, string name, int colorIndex, IList<StatisticValue> values, decimal? maxTrend = null, bool exceptFromBalance = false)
        {
            Id = id;
            Name = name;
            ColorIndex = colorIndex;
            Values = values;
            MaxTrend = maxTrend;
            ExceptFromBalance = exceptFromBalance;
        }

        public string Id { get; private set; }
        public string Name { get; private set; }
        public int ColorIndex { get; private set; }
        public IList<StatisticValue> Values { get; private set; }
        public decimal? MaxTrend { get; private set; }
        public bool ExceptFromBalance { get; private set; }

        public decimal Avg
        {
            get { return Values.Any() ? Values.Average(v => v.Amount) : 0; }
        }

        public decimal Max
        {
            get { return Values.Any() ? Values.Max(v => v.Amount) : 0; }
        }

        public decimal Min
        {
            get { return Values.Any() ? Values.Min(v => v.Amount) : 0; }
        }
    }
}
