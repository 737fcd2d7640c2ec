using System;

namespace Data.Statistics
{
    /// <summary>
    /// One row of a statistics query: an amount in the default currency for a period, with the
    /// category or tag it belongs to.
    /// </summary>
    public class StatisticValueDBWrapper
    {
        public decimal Amount { get; set; }
        public DateTime Period { get; set; }
        public string CategoryUid { get; set; }
        public string TagName { get; set; }
    }
}
