using System;

namespace Evderen.Services.CommonLogic.Common
{
    /// <summary>
    /// Whole days: the interval starts at the first tick of its first day and ends at the last
    /// tick of its last day.
    /// </summary>
    public struct DateInterval
    {
        public DateTime StartDateInclude { get; private set; }
        public DateTime EndDateInclude { get; private set; }
        public DateTime EndDateExclude
        {
            get { return EndDateInclude.AddTicks(1); }
        }

        public static DateInterval Create(DateTime startDate, bool startInclude, DateTime endDate, bool endInclude)
        {
            var lastDay = endInclude ? endDate.Date : endDate.Date.AddDays(-1);
            return new DateInterval
            {
                StartDateInclude = startInclude ? startDate.Date : startDate.Date.AddDays(1),
                EndDateInclude = lastDay.AddTicks(TimeSpan.TicksPerDay - 1)
            };
        }
    }
}
