/*
 * Contract that assigns an ExpenseColor per string key to categories for a period, and gives the
 * minimum transaction count needed for the red colour at each period duration.
 */
using System;
using System.Collections.Generic;
using Evderen.Services.CommonLogic.Enums;
using Evderen.Services.CommonLogic.Interfaces.Objects;

namespace Evderen.Services.CommonLogic.Categories
{
    public interface ICategoryColorManager
    {
        Dictionary<string, ExpenseColor> ColorForExpenseFromService(
            DateTime fromDate,
            DurationOfPeriod durationOfPeriod,
            DateTime periodStartsAt,
            IEnumerable<ICategory> categories
            );
        
        int GetMinTransactionCountForRedColor(DurationOfPeriod durationOfPeriod) ;

    }
}
