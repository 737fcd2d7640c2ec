/*
 * Contract for numbering budgeting periods from a start date and turning a period number or a date
 * into an inclusive DateInterval. BudgetAmountService gets a period's number from a date, then
 * that period's interval, and uses the bounds to select transactions.
 */
using System;
using Evderen.Services.CommonLogic.Common;
using Evderen.Services.CommonLogic.Enums;
using Evderen.Services.CommonLogic.Interfaces.Objects;

namespace Evderen.Services.CommonLogic.Budgeting
{
    public interface IBudgetingPeriodService
    {
        /// <summary>
        /// BudgetAmountService passes the budget's start date and the requested timestamp here,
        /// then hands the number straight to CreateBudgetingDateInterval.
        /// </summary>
        int GetPeriodNumber(DateTime periodStartsAt, DateTime date, DurationOfPeriod durationOfPeriod);

        DateInterval CreateBudgetingDateInterval(int periodNumber, DurationOfPeriod durationOfPeriod, DateTime periodStartsAt);

        DateInterval CreateBudgetingDateInterval(DateTime date, DurationOfPeriod durationOfPeriod, DateTime periodStartsAt);

        DateInterval CreateDefaultMonthBudgetingDateInterval(int periodNumber, DateTime defaultPeriodStartDate);

        int GetNumberOfDaysFromPeriodStart(DateTime fromDate, DurationOfPeriod durationOfPeriod, DateTime periodStartsAt);

        int GetNumberOfDaysInPeriod(int periodNumber, DurationOfPeriod durationOfPeriod, DateTime periodStartsAt);

        /// <summary>
        /// BudgetAmountService subtracts one from this number to build the previous period's
        /// interval for its forecast.
        /// </summary>
        int GetCurrentPeriodNumber(DurationOfPeriod periodDuration, DateTime periodStart);

        DateInterval GetCurrentPeriod(DurationOfPeriod periodDuration, DateTime periodStart);

        int GetNumberOfDaysInPeriod(DateTime date, DurationOfPeriod durationOfPeriod, DateTime periodStartsAt);

        int GetDefaultMonthPeriodNumber(DateTime date, DateTime defaultPeriodStartDate);

        DateTime GetPeriodEndDateExcludeForecast(DateTime date, DateTime defaultPeriodStartsAt);
    }
}
