/*
 * Contract for calculating a category's periodized limit amount for a period duration, and for
 * setting that amount on the category.
 */
using Evderen.Services.CommonLogic.Enums;
using Evderen.Services.CommonLogic.Interfaces.Objects;

namespace Evderen.Services.CommonLogic.Categories
{
    public interface ICategoryBudgetHelper
    {
        decimal CalculatePeriodizedLimitAmount(ICategory category, DurationOfPeriod durationOfPeriod);

        void SetPeriodizedLimitAmount(ICategory category, decimal periodizedLimitAmount, DurationOfPeriod durationOfPeriod);
    }
}
