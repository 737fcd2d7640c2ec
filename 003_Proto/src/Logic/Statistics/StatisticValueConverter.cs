/*
 * Turns database rows of amounts per period into Statistic series: expense and income totals,
 * per-category and per-tag series, cumulative cash-flow balances, and net income with running
 * capital. Each method gives a series one id and wraps every row's amount and period in a
 * StatisticValue carrying that id. Where a ceiling applies, it sums category limits, periodized to
 * the requested duration and converted to the default currency. The injected services are the only
 * state the methods share.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvdeRen.Data;
using EvdeRen.Logic.Categories;
using EvdeRen.Logic.Services;
using Evderen.Services.CommonLogic.Categories;
using Evderen.Services.CommonLogic.Common;
using Evderen.Services.CommonLogic.Enums;
using Evderen.Services.CommonLogic.Interfaces.Objects;
using Logic.Statistics;
using Data.Statistics;

namespace Logic.Statistics
{
    public class StatisticValueConverter : IStatisticValueConverter
    {
        readonly ICurrencyService currencyService;
        readonly IIdFactory guidFactory;
        readonly ICategoryService categoryService;
        readonly ICategoryBudgetHelper categoryBudgetHelper;
        public StatisticValueConverter(ICurrencyService currencyService, EvdeRen.Data.IIdFactory guidFactory, ICategoryBudgetHelper categoryBudgetHelper, ICategoryService categoryService)
        {
            this.currencyService = currencyService;
            this.categoryService = categoryService;
            this.guidFactory = guidFactory;
            this.categoryBudgetHelper = categoryBudgetHelper;
        }
        /// <summary>
        /// One generated id is shared by the statistic and all its values. The ceiling covers
        /// non-hidden expense categories and open classic goals, deleted ones included. For
        /// example, periodized limits of 100 and 50 after conversion give a maximum of 150.
        /// </summary>
        public Statistic ConvertToAllExpensesStataistic(IEnumerable<StatisticValueDBWrapper> values, DurationOfPeriod periodDuration)
        {
            var guid = guidFactory.Create();

            var statisticValues = values
                .Select(value => new StatisticValue(guid, value.Amount, value.Period))
                .ToList();
            var expenseCategories = categoryService.GetAll(includeHidden: false, includeDeleted: true)
                .Where(category => category.CategoryType == CategoryType.Expense
                    || (category.CategoryType == CategoryType.ClassicGoal && !category.GoalClosed));

            var maxExpensesForPeriod = expenseCategories.Sum(category =>
                currencyService.ConvertToDefault(categoryBudgetHelper.CalculatePeriodizedLimitAmount(category, periodDuration), category.CurrencyId));

            var result = new Statistic(guid, Text.Current.ExpenseLbl,
                2, statisticValues, maxExpensesForPeriod);

            return result;
        }

        public Statistic ConvertToAllIncomesStataistic(IEnumerable<StatisticValueDBWrapper> values, DurationOfPeriod periodDuration)
        {
            var guid = guidFactory.Create();

            var statisticValues = values
                .Select(value => new StatisticValue(guid, value.Amount, value.Period))
                .ToList();
            // Despite its name, this holds only income categories, including deleted ones and
            // excluding hidden ones.
            var expenseCategories = categoryService.GetAll(includeHidden: false, includeDeleted: true)
                .Where(category => category.CategoryType == CategoryType.Income);

            var maxIncomeForPeriod = expenseCategories.Sum(category =>
                currencyService.ConvertToDefault(categoryBudgetHelper.CalculatePeriodizedLimitAmount(category, periodDuration), category.CurrencyId));

            var result = new Statistic(guid, Text.Current.Income3,
                8, statisticValues, maxIncomeForPeriod);

            return result;
        }

        public IEnumerable<Statistic> ConvertToCategoryStatistics(IEnumerable<StatisticValueDBWrapper> values, DurationOfPeriod periodDuration)
        {
            var result = new List<Statistic>();
            // Groups whose amounts total zero or less are dropped. Each group key is the category
            // uid, which also becomes the statistic id.
            var groups = values.GroupBy(value => value.CategoryUid)
                .Where(group => group.Sum(value => value.Amount) > 0);
            // The counter follows grouping order, so after the final sort by Avg it no longer
            // matches each statistic's position.
            int counter = 0;
            foreach (var group in groups)
            {
                var category = categoryService.Get(group.Key);
                var guid = group.Key;
                var statisticNItems = group.Select(value => new StatisticValue(guid, value.Amount, value.Period)).ToList();
                // Each category gets its own ceiling: its periodized limit converted to the
                // default currency.
                var maxTrend = currencyService.ConvertToDefault(categoryBudgetHelper.CalculatePeriodizedLimitAmount(category, periodDuration), category.CurrencyId);

                var stat = new Statistic(guid, category.Name, counter, statisticNItems, maxTrend);
                result.Add(stat);
                counter++;
            }
            // OrderByDescending is deferred, so the sort runs when the caller enumerates the
            // result.
            return result.OrderByDescending(statistic => statistic.Avg);
        }

        public IEnumerable<Statistic> ConvertToTagStatistic(IEnumerable<StatisticValueDBWrapper> values)
        {
            var result = new List<Statistic>();
            var groups = values.GroupBy(value => value.TagName)
                .Where(group => group.Sum(value => value.Amount) > 0);
            int counter = 0;
            foreach (var group in groups)
            {
                // The id is the string form of the tag name's hash code rather than a generated
                // id.
                var guid = group.Key.GetHashCode().ToString();
                var statisticNItems = group.Select(value => new StatisticValue(guid, value.Amount, value.Period)).ToList();
                // No ceiling is passed for tag series.
                var stat = new Statistic(guid, group.Key, counter, statisticNItems);
                result.Add(stat);
                counter++;
            }
            return result.OrderByDescending(statistic => statistic.Avg);
        }

        public IEnumerable<Statistic> ConvertToCashFlowStatistic(List<StatisticValueDBWrapper> values, DateInterval interval)
        {
            var result = new List<Statistic>();
            // Each category's balance series is rebuilt backwards from its current held amount.
            var groups = values.GroupBy(value => value.CategoryUid);

            int counter = 0;
            foreach (var group in groups)
            {
                if (!group.Any())
                    return result;

                var category = categoryService.Get(group.Key);
                var guid = group.Key;
                var statisticNItems = new List<StatisticValue>();
                // Newest period first, so index 0 is the latest row.
                var orderedGroup = group.OrderByDescending(v => v.Period).ToList();

                var categoryLimit = category.Held;

                var categoryLimitInDefaultCurrency = currencyService.ConvertToDefault(categoryLimit, category.CurrencyId);
                // The newest point holds the current held amount in the default currency.
                statisticNItems.Add(new StatisticValue(guid, categoryLimitInDefaultCurrency, orderedGroup[0].Period));

                // Each older point is the newer balance plus the newer row's amount, inserted at
                // the front so the list ends up oldest to newest. With held 500 and newest-first
                // amounts -20, 30, the points are 510, 480, 500. The oldest row's own amount is
                // never used.
                for (int i = 1; i < orderedGroup.Count; i++)
                {
                    var amount = statisticNItems[0].Amount + orderedGroup[i - 1].Amount;
                    statisticNItems.Insert(0, new StatisticValue(
                        guid, amount, orderedGroup[i].Period));
                }

                if (interval.EndDateExclude < DateTime.Now.Date) //remove todays value if last period end earlier than today
                {
                    // This drops the point built from the held amount. With a single row the
                    // series becomes empty.
                    statisticNItems.RemoveAt(statisticNItems.Count - 1);
                }
                // Excluded series are those flagged to be kept out of the balance, debt accounts,
                // and deleted categories.
                var except = category.ExceptFromBalance
                             || category.CategoryType == CategoryType.DebtAccount
                             || category.Deleted;
                var stat = new Statistic(guid, category.Name, counter, statisticNItems,null, except);

                result.Add(stat);
                counter++;
            }
            // Series whose Max and Min are both zero are removed. Descending order on a bool puts
            // excluded series first, then each block is ordered by Avg.
            return result
                .Where(statistic => statistic.Max != decimal.Zero || statistic.Min != decimal.Zero)
                .OrderByDescending(statistic => statistic.ExceptFromBalance)
                .ThenByDescending(statistic => statistic.Avg);
        }

        public IEnumerable<Statistic> ConvertToNetIncomeStataistics(List<StatisticValueDBWrapper> statisticValues)
        {
            // Two ids are generated, one for the net income series and one for the capital series.
            var guid = guidFactory.Create();
            var capitalGuid = guidFactory.Create();
            var netIncomeStatisticValues = new List<StatisticValue>();
            var capitalStatisticValues = new List<StatisticValue>();
            // Rows are walked oldest first, so capital is a running sum: amounts 100, -30, 50 give
            // capital 100, 70, 120.
            foreach (var value in statisticValues.OrderBy(value => value.Period))
            {
                netIncomeStatisticValues.Add(new StatisticValue(guid, value.Amount, value.Period));
                var lastItemInCapital = capitalStatisticValues.LastOrDefault();
                // The first capital point starts from zero.
                var capitalValue = lastItemInCapital == null ? decimal.Zero : lastItemInCapital.Amount;
                capitalStatisticValues.Add(new StatisticValue(capitalGuid, value.Amount + capitalValue, value.Period));
            }
            var netIncomeStatistic = new Statistic(guid, Text.Current.NetIncome, 8, netIncomeStatisticValues);
            var capitalStatistic = new Statistic(capitalGuid, Text.Current.Capital, 12, capitalStatisticValues);
            // The capital statistic comes first in the returned array.
            return new[] { capitalStatistic, netIncomeStatistic };
        }

    }

}
