using System;
using System.Collections.Generic;
using System.Linq;
using Data.Statistics;
using EvdeRen.Data;
using EvdeRen.Logic.Categories;
using Evderen.Services.CommonLogic.Common;
using Evderen.Services.CommonLogic.Enums;
using Logic.Statistics;
using Xunit;

namespace EvdeRen.Tests
{
    public class StatisticsTests
    {
        [Fact]
        public void RowsBecomeSeriesWithLimitsInTheDefaultCurrency()
        {
            using var data = new AppData();
            data.Category("food", CategoryType.Expense, limit: 100);
            data.Category("bar", CategoryType.Expense, currencyId: "EUR", limit: 30);
            data.Category("box", CategoryType.ClassicGoal, limit: 20);
            data.Category("salary", CategoryType.Income, limit: 500);
            // Excluded from balance, so its 1000 is not in any trend; neither is the closed goal
            // below.
            data.Categories.Insert(new Category { Uid = "hidden", CategoryType = CategoryType.Expense, CurrencyId = "USD", LimitAmount = 1000, ExceptFromBalance = true });
            data.Categories.Insert(new Category { Uid = "done", CategoryType = CategoryType.ClassicGoal, CurrencyId = "USD", LimitAmount = 1000, GoalClosed = true });
            data.Category("cash", CategoryType.Account, held: 100);
            data.Categories.Insert(new Category { Uid = "bank", CategoryType = CategoryType.BankAccount, CurrencyId = "USD", CurrentAmount = 300 });
            var converter = new StatisticValueConverter(data.Currency, new IdFactory(), new CategoryBudgetHelper(), new CategoryService(data.Categories));
            var may = new DateTime(2026, 5, 1);
            StatisticValueDBWrapper Row(string uid, decimal amount, int month) => new StatisticValueDBWrapper { CategoryUid = uid, Amount = amount, Period = may.AddMonths(month) };
            var rows = new List<StatisticValueDBWrapper> { Row("food", 10, 0), Row("food", 30, 1), Row("bar", 50, 0), Row("salary", 0, 0) };

            var expenses = converter.ConvertToAllExpensesStataistic(rows, DurationOfPeriod.Month);
            // MaxTrend is 100 (food) + 60 (bar's 30 EUR) + 20 (goal); income is left out. Avg is
            // (10 + 30 + 50 + 0) / 4 = 22.5.
            Assert.Equal((100m + 60m + 20m, 4, 22.5m), (expenses.MaxTrend, expenses.Values.Count, expenses.Avg));
            // The income limit of 500, scaled to a week, comes to about 115.07.
            Assert.Equal(115.07m, Math.Round(converter.ConvertToAllIncomesStataistic(rows, DurationOfPeriod.Week).MaxTrend.Value, 2));

            var categories = converter.ConvertToCategoryStatistics(rows, DurationOfPeriod.Year).ToList();
            Assert.Equal(new[] { "bar", "food" }, categories.Select(s => s.Id));
            // Year is twelve months: bar 60 × 12 = 720, food 100 × 12 = 1200, listed bar first.
            Assert.Equal((720m, 1200m), (categories[0].MaxTrend.Value, categories[1].MaxTrend.Value));

            var cashFlow = converter.ConvertToCashFlowStatistic(new List<StatisticValueDBWrapper> { Row("cash", 20, 2), Row("cash", -5, 1), Row("cash", 7, 0), Row("bank", 25, 2), Row("bank", 0, 1) },
                DateInterval.Create(may, true, DateTime.Today.AddDays(1), true)).ToList();
            // Months run in ascending order. The last value is the current amount, and each
            // earlier month adds the later rows. Cash: 100, 100 + 20 = 120, 120 − 5 = 115. Bank:
            // 300, 300 + 25 = 325. The month-0 row never counts.
            Assert.Equal(new[] { 115m, 120m, 100m }, cashFlow.Single(s => s.Id == "cash").Values.Select(v => v.Amount));
            Assert.Equal(new[] { 325m, 300m }, cashFlow.Single(s => s.Id == "bank").Values.Select(v => v.Amount));
        }
    }
}
