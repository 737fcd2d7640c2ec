using System;
using Evderen.Services.CommonLogic.Common;
using Evderen.Services.CommonLogic.Enums;

namespace Evderen.Services.CommonLogic.Budgeting
{
    /// <summary>
    /// Period 0 starts on the day of periodStartsAt; period n starts n durations later, and
    /// negative numbers go back in time.
    /// </summary>
    public class BudgetingPeriodService : IBudgetingPeriodService
    {
        public int GetPeriodNumber(DateTime periodStartsAt, DateTime date, DurationOfPeriod durationOfPeriod)
        {
            // Times of day are dropped, so every period begins at midnight.
            var start = periodStartsAt.Date;
            var day = date.Date;
            int number;
            switch (durationOfPeriod)
            {
                case DurationOfPeriod.Month:
                case DurationOfPeriod.Quarter:
                case DurationOfPeriod.Year:
                    // Full months between the two dates divided by months per period; e.g. start
                    // 15 Jan, date 3 Mar, Quarter gives 2 / 3 = 0. Integer division truncates
                    // toward zero, so this is only a first guess.
                    number = ((day.Year - start.Year) * 12 + day.Month - start.Month) / MonthsIn(durationOfPeriod);
                    break;
                default:
                    // Floor keeps dates before the start in negative periods, e.g. Week and a date
                    // 3 days before the start gives -1, not 0.
                    number = (int)Math.Floor((day - start).TotalDays / DaysIn(durationOfPeriod));
                    break;
            }
            // Step back while the guessed period starts after the date; e.g. start 15 Jan, date 10
            // Feb, Month guesses 1, but period 1 starts 15 Feb, so the result is 0.
            while (GetPeriodStart(number, durationOfPeriod, start) > day)
                number--;
            // Step forward while the next period has already begun. After both loops the result's
            // start is on or before the date and the next start is after it.
            while (GetPeriodStart(number + 1, durationOfPeriod, start) <= day)
                number++;
            return number;
        }

        public DateInterval CreateBudgetingDateInterval(int periodNumber, DurationOfPeriod durationOfPeriod, DateTime periodStartsAt)
        {
            // The start is included and the next period's start is excluded, so adjacent periods
            // never overlap.
            return DateInterval.Create(GetPeriodStart(periodNumber, durationOfPeriod, periodStartsAt), true,
                GetPeriodStart(periodNumber + 1, durationOfPeriod, periodStartsAt), false);
        }

        public DateInterval CreateBudgetingDateInterval(DateTime date, DurationOfPeriod durationOfPeriod, DateTime periodStartsAt)
        {
            return CreateBudgetingDateInterval(GetPeriodNumber(periodStartsAt, date, durationOfPeriod), durationOfPeriod, periodStartsAt);
        }

        public DateInterval CreateDefaultMonthBudgetingDateInterval(int periodNumber, DateTime defaultPeriodStartDate)
        {
            return CreateBudgetingDateInterval(periodNumber, DurationOfPeriod.Month, defaultPeriodStartDate);
        }

        public int GetNumberOfDaysFromPeriodStart(DateTime fromDate, DurationOfPeriod durationOfPeriod, DateTime periodStartsAt)
        {
            // Returns 0 on the first day of a period.
            return (fromDate.Date - CreateBudgetingDateInterval(fromDate, durationOfPeriod, periodStartsAt).StartDateInclude).Days;
        }

        public int GetNumberOfDaysInPeriod(int periodNumber, DurationOfPeriod durationOfPeriod, DateTime periodStartsAt)
        {
            // Month-based periods vary in length, e.g. a Month starting 1 Feb 2023 has 28 days.
            return (GetPeriodStart(periodNumber + 1, durationOfPeriod, periodStartsAt) - GetPeriodStart(periodNumber, durationOfPeriod, periodStartsAt)).Days;
        }

        public int GetCurrentPeriodNumber(DurationOfPeriod periodDuration, DateTime periodStart)
        {
            // Measured against local time.
            return GetPeriodNumber(periodStart, DateTime.Now, periodDuration);
        }

        public DateInterval GetCurrentPeriod(DurationOfPeriod periodDuration, DateTime periodStart)
        {
            return CreateBudgetingDateInterval(GetCurrentPeriodNumber(periodDuration, periodStart), periodDuration, periodStart);
        }

        public int GetNumberOfDaysInPeriod(DateTime date, DurationOfPeriod durationOfPeriod, DateTime periodStartsAt)
        {
            return GetNumberOfDaysInPeriod(GetPeriodNumber(periodStartsAt, date, durationOfPeriod), durationOfPeriod, periodStartsAt);
        }

        public int GetDefaultMonthPeriodNumber(DateTime date, DateTime defaultPeriodStartDate)
        {
            return GetPeriodNumber(defaultPeriodStartDate, date, DurationOfPeriod.Month);
        }

        public DateTime GetPeriodEndDateExcludeForecast(DateTime date, DateTime defaultPeriodStartsAt)
        {
            return CreateDefaultMonthBudgetingDateInterval(GetDefaultMonthPeriodNumber(date, defaultPeriodStartsAt), defaultPeriodStartsAt).EndDateExclude;
        }

        /// <summary>
        /// Month-based periods are counted from the start each time, so a period starting on the
        /// 31st starts on the last day of shorter months.
        /// </summary>
        private static DateTime GetPeriodStart(int periodNumber, DurationOfPeriod durationOfPeriod, DateTime periodStartsAt)
        {
            var start = periodStartsAt.Date;
            switch (durationOfPeriod)
            {
                case DurationOfPeriod.Month:
                case DurationOfPeriod.Quarter:
                case DurationOfPeriod.Year:
                    // E.g. a start of 31 Jan gives 28 Feb (non-leap year) for period 1 and 31 Mar
                    // for period 2.
                    return start.AddMonths(periodNumber * MonthsIn(durationOfPeriod));
                default:
                    return start.AddDays(periodNumber * DaysIn(durationOfPeriod));
            }
        }

        private static int MonthsIn(DurationOfPeriod durationOfPeriod)
        {
            // Anything other than Year or Quarter counts as one month; it is called only for
            // month-based durations.
            return durationOfPeriod == DurationOfPeriod.Year ? 12 : durationOfPeriod == DurationOfPeriod.Quarter ? 3 : 1;
        }

        private static int DaysIn(DurationOfPeriod durationOfPeriod)
        {
            switch (durationOfPeriod)
            {
                case DurationOfPeriod.Week:
                    return 7;
                case DurationOfPeriod.TwoWeeks:
                    return 14;
                case DurationOfPeriod.FourWeeks:
                    return 28;
                default:
                    // Any other duration counts as one day.
                    return 1;
            }
        }
    }
}
