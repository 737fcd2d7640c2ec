using System;
using System.Threading.Tasks;

namespace Evderen.Logic.CashFlow
{
    /// <summary>
    /// The balance at the end of each day, cached per day.
    /// </summary>
    public interface ICashFlowService
    {
        Task<decimal> GetBalanceAsync(DateTime date);

        /// <summary>
        /// Forgets the cached balances from the day of fromDate on, after a change on that day.
        /// </summary>
        void Remove(DateTime fromDate);

        void Clear();
    }
}
