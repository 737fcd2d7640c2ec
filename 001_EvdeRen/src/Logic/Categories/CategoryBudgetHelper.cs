using Evderen.Services.CommonLogic.Categories;
using Evderen.Services.CommonLogic.Enums;
using Evderen.Services.CommonLogic.Interfaces.Objects;

namespace EvdeRen.Logic.Categories
{
    /// <summary>
    /// LimitAmount is a monthly limit; the periodized limit is that scaled to the budget period
    /// (a week is 12 * 7 / 365 of a month).
    /// </summary>
    public class CategoryBudgetHelper : ICategoryBudgetHelper
    {
        public decimal CalculatePeriodizedLimitAmount(ICategory category, DurationOfPeriod durationOfPeriod)
        {
            // For example, a monthly limit of 3650 over a week gives 3650 × 84 / 365 = 840.
            return category.LimitAmount * MonthsIn(durationOfPeriod);
        }

        public void SetPeriodizedLimitAmount(ICategory category, decimal periodizedLimitAmount, DurationOfPeriod durationOfPeriod)
        {
            category.PeriodizedLimitAmount = periodizedLimitAmount;
            // The reverse of the line above. MonthsIn is never zero, so the division cannot throw,
            // but decimal rounding may change the last digits of a round trip.
            category.LimitAmount = periodizedLimitAmount / MonthsIn(durationOfPeriod);
        }

        private static decimal MonthsIn(DurationOfPeriod durationOfPeriod)
        {
            switch (durationOfPeriod)
            {
                case DurationOfPeriod.Day:
                    return 12m / 365;
                case DurationOfPeriod.Week:
                    return 12m * 7 / 365;
                case DurationOfPeriod.TwoWeeks:
                    return 12m * 14 / 365;
                case DurationOfPeriod.FourWeeks:
                    return 12m * 28 / 365;
                case DurationOfPeriod.Quarter:
                    return 3;
                case DurationOfPeriod.Year:
                    return 12;
                default:
                    // Month and any other value count as one month.
                    return 1;
            }
        }
    }
}
