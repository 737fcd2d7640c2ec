using System;

namespace Logic.Statistics
{
    /// <summary>
    /// Immutable once constructed, because every setter is private.
    /// </summary>
    public class StatisticValue
    {
        public StatisticValue(string statisticId, decimal amount, DateTime period)
        {
            StatisticId = statisticId;
            Amount = amount;
            Period = period;
        }

        public string StatisticId { get; private set; }
        public decimal Amount { get; private set; }
        public DateTime Period { get; private set; }
    }
}
