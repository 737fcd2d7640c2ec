using System;
using System.Collections.Generic;
using Evderen.Services.CommonLogic.Common;
using Evderen.Services.CommonLogic.Interfaces.Objects;

namespace Evderen.Services.CommonLogic.Transactions
{
    /// <summary>
    /// Hands the budget services the transactions of a period.
    /// </summary>
    public interface ITransactionDistributor
    {
        IEnumerable<ITransaction> SelectForPeriod(DateTime startDateInclude, DateTime endDateInclude);

        /// <summary>
        /// Total of the expenses in the interval, in the default currency.
        /// </summary>
        decimal GetAllExpensesStatistics(DateInterval dateInterval);
    }
}
