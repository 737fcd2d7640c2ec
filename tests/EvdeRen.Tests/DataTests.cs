using System;
using System.Linq;
using EvdeRen.Data;
using EvdeRen.Logic.Services;
using Evderen.Services.CommonLogic.Budgeting;
using Evderen.Services.CommonLogic.Common;
using Evderen.Services.CommonLogic.Enums;
using Evderen.Services.CommonLogic.Interfaces;
using Xunit;

namespace EvdeRen.Tests
{
    public class DataTests
    {
        class NoLog : ILogger
        {
            public void Error(string message, Exception exception) => throw exception;
        }

        [Fact]
        public void EntitiesRoundTripThroughTheFile()
        {
            using var data = new AppData();
            var created = new DateTime(2026, 3, 4, 5, 6, 7);
            data.Categories.Insert(new Category
            {
                Uid = "c", Name = "Card", CategoryType = CategoryType.BankAccount, Order = 2, CurrencyId = "EUR",
                CurrentAmount = 1234.56m, LimitAmount = 0.01m, CreatedDate = created, GoalClosedDate = created.AddDays(1),
                Timestamp = 42, ExceptFromBalance = true, DeletedWithTransactions = true
            });
            data.Transactions.Insert(new Transaction
            {
                Uid = "t", SourceUid = "c", DestinationUidVer2 = "d", Date = created, SourceAmount = 10.5m, Note = "a;b",
                RecurringType = RecurringType.Quarterly, IsComplete = null, TagLine = "x;y",
                DebtPaymentTransactionIds = new[] { "p1", "p2" }.ToList(), DebtDeadLine = created.AddDays(9), Counter = 3
            });

            using (var reopened = new AppDatabase(System.IO.Path.Combine(data.Folder, "evderen.db")))
            {
                var category = reopened.Get<Category>("c");
                Assert.Equal((CategoryType.BankAccount, 2, 1234.56m, 0.01m, created, created.AddDays(1), 42L, true, true),
                    (category.CategoryType, category.Order, category.CurrentAmount, category.LimitAmount, category.CreatedDate,
                     category.GoalClosedDate, category.Timestamp, category.ExceptFromBalance, category.DeletedWithTransactions));
                var transaction = reopened.Get<Transaction>("t");
                Assert.Equal(new[] { "p1", "p2" }, transaction.DebtPaymentTransactionIds);
                Assert.Equal(new[] { "x", "y" }, transaction.GetTagUIds());
                Assert.Equal((10.5m, "a;b", RecurringType.Quarterly, (bool?)null, created.AddDays(9), 3),
                    (transaction.SourceAmount, transaction.Note, transaction.RecurringType, transaction.IsComplete, transaction.DebtDeadLine, transaction.Counter));
            }
        }

        [Fact]
        public void FeedPagesByDayNewestFirstWithoutDeleted()
        {
            using var data = new AppData();
            var today = DateTime.Today;
            data.Put("y1", "cash", "food", 1, today.AddDays(-1).AddHours(9));
            data.Put("y2", "salary", "cash", 2, today.AddDays(-1).AddHours(18));
            data.Put("d2", "cash", "car", 3, today.AddDays(-2));
            data.Put("d4", "cash", "food", 4, today.AddDays(-4));
            var gone = data.Put("gone", "cash", "food", 5, today.AddDays(-3));
            gone.Deleted = true;
            var planned = data.Put("planned", "cash", "food", 6, today.AddDays(-5));
            planned.IsComplete = false;
            data.Transactions.Update(new[] { gone, planned });

            Assert.Equal(new[] { "y2", "y1", "d2" }, data.TransactionService.GetForDaysBefore(null, today, 2).Select(t => t.Uid));
            Assert.Equal(new[] { "d4", "planned" }, data.TransactionService.GetForDaysBefore(new[] { "food" }, today.AddDays(-1), 5).Select(t => t.Uid));
            Assert.Equal(new[] { "d4" }, data.Transactions.GetForPeriod(today.AddDays(-5), today.AddDays(-3)).Select(t => t.Uid));
            Assert.Equal(today.AddDays(-5), data.Transactions.GetEarliestTransactionDate());
            Assert.Null(data.Controller.Get("gone"));
        }

        [Fact]
        public void BudgetGetsPeriodExpensesInTheDefaultCurrency()
        {
            using var data = new AppData();
            data.Settings.DefaultCurrencyId = "EUR";
            data.Category("cash", CategoryType.Account, held: 300);
            data.Category("eurCash", CategoryType.Account, held: 10, currencyId: "EUR");
            data.Category("food", CategoryType.Expense, limit: 100);
            data.Category("bar", CategoryType.Expense, currencyId: "EUR");
            data.Category("box", CategoryType.ClassicGoal);
            var day = new DateTime(2026, 5, 10);
            data.Put("e1", "cash", "food", 40, day);
            data.Put("e2", "cash", "bar", 30, day.AddDays(1), destinationAmount: 15);
            data.Put("e3", "eurCash", "food", 5, day, destinationAmount: 10);
            data.Put("save", "cash", "box", 50, day);
            data.Put("before", "cash", "food", 1000, day.AddDays(-1));
            var planned = data.Put("planned", "cash", "food", 1000, day);
            planned.IsComplete = false;
            data.Transactions.Update(new[] { planned });
            var distributor = new TransactionDistributor(data.TransactionService, data.Categories, data.Rates, data.Settings);

            Assert.Equal(20m + 15m + 5m, distributor.GetAllExpensesStatistics(DateInterval.Create(day, true, day.AddDays(1), true)));

            var budget = new BudgetAmountService(data.Rates, new BudgetingPeriodService(), new NoLog(), distributor)
                .GetBudget(day.AddDays(1), day.Ticks, data.Categories.GetAll(), "EUR", DurationOfPeriod.Week);
            Assert.Equal(40m, budget.CurrentSpendings);
            Assert.Equal(160m, budget.CurrentBalance);
        }
    }
}
