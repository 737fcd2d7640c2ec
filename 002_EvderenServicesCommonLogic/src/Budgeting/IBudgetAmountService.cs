/*
 * Public contract of the budget summary service. In the implementation, periodStartsAt is read as
 * DateTime ticks, and GetBalance sums account and open goal values in the default currency.
 */
using System;
using System.Collections.Generic;
using Evderen.Services.CommonLogic.Enums;
using Evderen.Services.CommonLogic.Interfaces.Objects;

namespace Evderen.Services.CommonLogic.Budgeting
{
    public interface IBudgetAmountService
    {
        BudgetData GetBudget(DateTime timestamp,
            long periodStartsAt,
            IEnumerable<ICategory> categories,
            string defaultCurrencyId,
            DurationOfPeriod durationOfPeriod);

        decimal GetBalance(DateTime timestamp,
            IEnumerable<ICategory> categories,
            string defaultCurrencyId);
    }
}
