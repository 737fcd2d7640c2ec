using System;
using System.Collections.Generic;
using System.Linq;
using Evderen.Services.CommonLogic.Budgeting;
using Evderen.Services.CommonLogic.Common;
using Evderen.Services.CommonLogic.Currencies;
using Evderen.Services.CommonLogic.Enums;
using Evderen.Services.CommonLogic.Interfaces;
using Evderen.Services.CommonLogic.Interfaces.Objects;
using Evderen.Services.CommonLogic.Transactions;
using Xunit;

namespace EvdeRen.Tests
{
    public class BudgetTests
    {
        class Cat : ICategory
        {
            public string Uid { get; set; }
            public CategoryType CategoryType { get; set; }
            public decimal PeriodizedLimitAmount { get; set; }
            public decimal LimitAmount { get; set; }
            public decimal Amount { get; set; }
            public decimal CurrentAmount { get; set; }
            public DateTime CreatedDate { get; set; }
            public bool GoalClosed { get; set; }
            public bool ExceptFromBalance { get; set; }
            public bool Deleted { get; set; }
            /// <summary>
            /// Defaults to RUB, the currency the budget is asked in, so most test categories need
            /// no conversion.
            /// </summary>
            public string CurrencyId { get; set; } = "RUB";
            public string ParentUid { get; set; }
        }

        class Tr : ITransaction
        {
            public string Uid { get; set; }
            public string SourceUid { get; set; }
            public string DestinationUid { get; set; }
            public string DestinationUidVer2 { get; set; }
            public decimal SourceAmount { get; set; }
            public decimal DestinationAmount { get; set; }
            public bool Deleted { get; set; }
            public bool? IsComplete { get; set; }
            public DateTime Date;
        }

        class Rates : ICurrencyValuesStorage
        {
            /// <summary>
            /// Rates are per USD: 1 USD = 100 RUB = 0.5 EUR, so 1 EUR = 200 RUB.
            /// </summary>
            public Dictionary<string, decimal> SelectRates() => new Dictionary<string, decimal> { ["USD"] = 1, ["RUB"] = 100, ["EUR"] = 0.5m };
        }

        class Distributor : ITransactionDistributor
        {
            public List<Tr> All = new List<Tr>();
            public IEnumerable<ITransaction> SelectForPeriod(DateTime start, DateTime end) => All.Where(t => t.Date >= start && t.Date <= end);
            public decimal GetAllExpensesStatistics(DateInterval interval) => SelectForPeriod(interval.StartDateInclude, interval.EndDateInclude).Sum(t => t.DestinationAmount);
        }

        class Log : ILogger
        {
            public List<string> Errors = new List<string>();
            public void Error(string message, Exception exception) => Errors.Add(message);
        }

        readonly CurrencyRateService rates = new CurrencyRateService(new Rates());
        readonly BudgetingPeriodService periods = new BudgetingPeriodService();

        [Fact]
        public void BudgetSumsBalanceSpendingsAndPlans()
        {
            var today = DateTime.Now;
            // The period began three days ago, so today falls inside it, while t7, a day before
            // the start, falls outside.
            var periodStart = today.Date.AddDays(-3);
            var categories = new ICategory[]
            {
                new Cat { Uid = "acc", CategoryType = CategoryType.Account, PeriodizedLimitAmount = 1000 },
                new Cat { Uid = "bank", CategoryType = CategoryType.BankAccount, CurrentAmount = 10, PeriodizedLimitAmount = 99, CurrencyId = "USD" },
                new Cat { Uid = "hidden", CategoryType = CategoryType.Account, PeriodizedLimitAmount = 500, ExceptFromBalance = true },
                new Cat { Uid = "closed", CategoryType = CategoryType.ClassicGoal, PeriodizedLimitAmount = 500, GoalClosed = true },
                new Cat { Uid = "food", CategoryType = CategoryType.Expense, LimitAmount = 100, PeriodizedLimitAmount = 100, Amount = 130 },
                new Cat { Uid = "car", CategoryType = CategoryType.Expense, LimitAmount = 50, PeriodizedLimitAmount = 50, Amount = 20 },
                new Cat { Uid = "sub", CategoryType = CategoryType.Expense, LimitAmount = 70, PeriodizedLimitAmount = 70, ParentUid = "car" },
                new Cat { Uid = "eur", CategoryType = CategoryType.Expense, CurrencyId = "EUR" },
                new Cat { Uid = "salary", CategoryType = CategoryType.Income, PeriodizedLimitAmount = 300 },
                new Cat { Uid = "gone", CategoryType = CategoryType.Income, PeriodizedLimitAmount = 300, Deleted = true },
            };
            var distributor = new Distributor();
            Tr Spend(string uid, string dst, decimal amount, DateTime date) =>
                new Tr { Uid = uid, SourceUid = "acc", DestinationUidVer2 = dst, SourceAmount = amount, DestinationAmount = amount, Date = date };
            distributor.All.Add(Spend("t1", "food", 40, today));
            distributor.All.Add(Spend("t2", "car", 5, periodStart));
            // 200 RUB out and 1 EUR in are equal at 1 EUR = 200 RUB.
            distributor.All.Add(new Tr { Uid = "t3", SourceUid = "acc", DestinationUidVer2 = "eur", SourceAmount = 200, DestinationAmount = 1, Date = today });
            var incomplete = Spend("t4", "food", 1000, today);
            incomplete.IsComplete = false;
            distributor.All.Add(incomplete);
            var deleted = Spend("t5", "food", 1000, today);
            deleted.Deleted = true;
            distributor.All.Add(deleted);
            distributor.All.Add(Spend("t6", "salary", 1000, today));
            distributor.All.Add(Spend("t7", "food", 1000, periodStart.AddDays(-1)));
            var log = new Log();
            var service = new BudgetAmountService(rates, periods, log, distributor);

            var budget = service.GetBudget(today, periodStart.Ticks, categories, "RUB", DurationOfPeriod.Week);

            // 2000 = 1000 on acc + 10 USD on bank at 100 RUB each; hidden and closed add nothing.
            Assert.Equal(2000m, budget.CurrentBalance);
            // 245 = 40 + 5 + 200 from t1, t2 and t3. Incomplete t4, deleted t5, t6 into income and
            // t7 before the period add nothing.
            Assert.Equal(245m, budget.CurrentSpendings);
            // food is over its limit (130 of 100) and leaves 0; car leaves 50 - 20 = 30.
            Assert.Equal(30m, budget.RestExpenseBudget);
            // 100 for food + 50 for car; sub, a child of car, adds nothing.
            Assert.Equal(150m, budget.TotalExpensesBudget);
            // Only salary counts, because gone is deleted.
            Assert.Equal(300m, budget.IncomeBudget);
            Assert.Equal(1000m / 7 * 3, budget.SpendingsForecast);
            Assert.Empty(log.Errors);
        }

        [Fact]
        public void MonthPeriodsCountFromStartAndClampShortMonths()
        {
            // The start is on the 31st at 15:00. Months shorter than that clamp to their last day,
            // and the time of day is dropped.
            var start = new DateTime(2026, 1, 31, 15, 0, 0);
            Assert.Equal(0, periods.GetPeriodNumber(start, new DateTime(2026, 2, 27), DurationOfPeriod.Month));
            // February has no 31st, so period 1 begins on Feb 28.
            Assert.Equal(1, periods.GetPeriodNumber(start, new DateTime(2026, 2, 28), DurationOfPeriod.Month));
            Assert.Equal(-1, periods.GetPeriodNumber(start, new DateTime(2026, 1, 30), DurationOfPeriod.Month));
            // Twelve months from the start make four quarters.
            Assert.Equal(4, periods.GetPeriodNumber(start, new DateTime(2027, 1, 31), DurationOfPeriod.Quarter));

            var february = periods.CreateBudgetingDateInterval(1, DurationOfPeriod.Month, start);
            Assert.Equal(new DateTime(2026, 2, 28), february.StartDateInclude);
            // Feb 28 up to Mar 31 is the 31 days the next assert checks.
            Assert.Equal(new DateTime(2026, 3, 31), february.EndDateExclude);
            Assert.Equal(31, periods.GetNumberOfDaysInPeriod(1, DurationOfPeriod.Month, start));
            Assert.Equal(new DateTime(2026, 3, 31), periods.GetPeriodEndDateExcludeForecast(new DateTime(2026, 3, 30), start));
        }

        [Fact]
        public void DayBasedPeriodsAndIntervalBounds()
        {
            var start = new DateTime(2026, 12, 1);
            // Dec 29 is 28 days after Dec 1, so it opens the third two-week period, number 2.
            Assert.Equal(-1, periods.GetPeriodNumber(start, new DateTime(2026, 11, 30), DurationOfPeriod.TwoWeeks));
            Assert.Equal(2, periods.GetPeriodNumber(start, new DateTime(2026, 12, 29), DurationOfPeriod.TwoWeeks));
            // Week 2 starts on Dec 15, and Dec 20 at 18:00 is 5 whole days in.
            Assert.Equal(5, periods.GetNumberOfDaysFromPeriodStart(new DateTime(2026, 12, 20, 18, 0, 0), DurationOfPeriod.Week, start));

            var week = periods.CreateBudgetingDateInterval(new DateTime(2026, 12, 9, 23, 0, 0), DurationOfPeriod.Week, start);
            Assert.Equal(new DateTime(2026, 12, 8), week.StartDateInclude);
            // The inclusive end is the last tick of Dec 14.
            Assert.Equal(new DateTime(2026, 12, 14, 23, 59, 59), week.EndDateInclude.AddTicks(1).AddSeconds(-1));
            Assert.Equal(6, (week.EndDateInclude - week.StartDateInclude).Days);

            var open = DateInterval.Create(DateTime.MinValue, false, DateTime.MaxValue, true);
            // An excluded start moves one day forward; an included end is kept as it is.
            Assert.Equal(DateTime.MinValue.AddDays(1), open.StartDateInclude);
            Assert.Equal(DateTime.MaxValue, open.EndDateInclude);
        }

        [Fact]
        public void RatesConvertThroughTheBaseAndPickTheDefaultSide()
        {
            Assert.Equal(100m, rates.ConvertToDefault(1, "USD", "RUB"));
            Assert.Equal(2m, rates.ConvertToAnotherCurrency(200, "RUB", "USD", "EUR"));
            // An unknown currency converted to itself passes through unchanged; converted to
            // another currency it throws.
            Assert.Equal(7m, rates.ConvertToDefault(7, "XXX", "XXX"));
            Assert.Throws<KeyNotFoundException>(() => rates.ConvertToDefault(1, "XXX", "RUB"));

            Assert.Equal(150m, rates.DefaultAmountForTransaction(150, "RUB", 1, "EUR", "RUB"));
            // Neither side is RUB. 200 is the 1 EUR side at 200 RUB, not the 3 USD side, which
            // would give 300.
            Assert.Equal(200m, rates.DefaultAmountForTransaction(3, "USD", 1, "EUR", "RUB"));
            // 160 RUB for 2 USD gives 80.
            Assert.Equal(80m, rates.GetReverseCrossRate(160, "RUB", 2, "USD", "USD", "RUB"));
            // 0.005 is the RUB-to-EUR table rate (0.5 / 100), not a ratio of the amounts given.
            Assert.Equal(0.005m, rates.GetReverseCrossRate(160, "RUB", 2, "USD", "RUB", "EUR"));
        }
    }
}
