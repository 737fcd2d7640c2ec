using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Logic.Statistics;

namespace Evderen.Logic.CashFlow
{
    /// <summary>
    /// The balance at the end of each day, cached per day.
    /// </summary>
    public interface ICashFlowService
    {
        bool Loaded { get; }
        Task<decimal> GetBalanceAsync(DateTime date);
        IList<OneValueStatistics> GetDailyBalanceStatistic();
        IEnumerable<Statistic> GetAccountsStatistic(Filter statisticFilter);

        /// <summary>
        /// Forgets the cached balances from the day of fromDate on, after a change on that day.
        /// </summary>
        void Remove(DateTime fromDate);

        void Clear();
    }
}
