using System;

namespace Logic.Statistics
{
    /// <summary>
    /// One value for a period, keyed by that period's start date.
    /// </summary>
    public class OneValueStatistics
    {
        public DateTime PeriodStartDate { get; set; }
        public decimal Value { get; set; }
    }
}
