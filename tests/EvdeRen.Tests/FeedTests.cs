using System;
using System.Collections.Generic;
using EvdeRen.Data;
using EvdeRen.Logic;
using Evderen.Services.CommonLogic.Enums;
using Logic.Categories;
using Xunit;

namespace EvdeRen.Tests
{
    public class FeedTests
    {
        [Fact]
        public void DayBalancesFollowEditsAndUndoneDeletions()
        {
            using var data = new AppData();
            var today = DateTime.Today;
            data.Category("cash", CategoryType.Account, held: 1000);
            data.Category("eur", CategoryType.Account, held: 100, currencyId: "EUR");
            data.Category("food", CategoryType.Expense);
            data.Category("salary", CategoryType.Income);
            data.Put("lunch", "cash", "food", 200, today.AddDays(-1).AddHours(13));
            data.Put("pay", "salary", "cash", 50, today.AddDays(-1).AddHours(9));
            data.Put("fuel", "eur", "food", 50, today.AddDays(-2), destinationAmount: 100);
            decimal Balance(int daysAgo) => data.CashFlowService.GetBalanceAsync(today.AddDays(-daysAgo)).Result;

            Assert.Equal(1450m, Balance(3));
            Assert.Equal(new[] { 1200m, 1200m, 1350m }, new[] { Balance(0), Balance(1), Balance(2) });

            var lunch = data.Controller.Get("lunch");
            lunch.SourceAmount = lunch.DestinationAmount = 300;
            data.Controller.Update(lunch);
            Assert.Equal((900m, 1100m, 1350m), (data.Held("cash"), Balance(1), Balance(2)));

            var undo = new RecentlyDeletedTransactionController(data.Controller);
            undo.Delete("fuel");
            Assert.Equal((150m, 1200m, 1450m), (data.Held("eur"), Balance(0), Balance(2)));
            Assert.Equal(today.AddDays(-2), undo.Restore("fuel").Date);
            Assert.Equal((100m, 1100m, 1350m), (data.Held("eur"), Balance(0), Balance(2)));
            undo.Delete("pay");
            undo.RemoveAll();
            Assert.Null(undo.Restore("pay"));
            Assert.True(data.Transactions.Get("pay").Deleted);
            Assert.Equal(850m, data.Held("cash"));
        }

        [Fact]
        public void DebtPaymentsAndGoalClosingMoveMoney()
        {
            using var data = new AppData();
            var cash = data.Category("cash", CategoryType.Account, held: 500);
            var euros = data.Category("euros", CategoryType.Account, held: 10, currencyId: "EUR");
            var friend = data.Category("friend", CategoryType.DebtAccount, held: 100);
            data.Category("box", CategoryType.ClassicGoal, held: 80);
            var lent = data.Put("lent", "cash", "friend", 100, DateTime.Today.AddDays(-3));
            data.Put("save", "cash", "box", 80, DateTime.Today.AddDays(-2));
            var debts = new DebtService(data.TransactionService, data.Controller, data.Categories, data.Currency);
            var alerts = new List<string>();

            Assert.Null(debts.PayOffDebt(friend, cash, "", "", lent, alerts.Add));
            Assert.Equal(new[] { Text.Current.EnterAmount }, alerts);
            var payment = debts.PayOffDebt(friend, cash, "30.5", "", lent, alerts.Add);
            Assert.Equal((30.5m, 30.5m, "lent"), (payment.SourceAmount, payment.DestinationAmount, payment.DebtPaymentTransactionId));
            Assert.False(debts.IsDebtClosed("lent"));
            debts.PayOffDebt(friend, euros, "", "34.75", data.TransactionService.Get("lent"), alerts.Add);
            Assert.Equal(30.5m + 69.5m, debts.GetPaymentAmount("lent"));
            Assert.True(debts.IsDebtClosed("lent"));
            Assert.Equal((0m, 530.5m, 44.75m), (data.Held("friend"), data.Held("cash"), data.Held("euros")));

            var goals = new GoalService(data.Categories, data.TransactionService, data.Controller, data.Currency);
            Assert.Equal("cash", goals.TryGetDestinationForClosing("box"));
            goals.CloseGoal("box", "euros");
            Assert.Equal((0m, 84.75m, true), (data.Held("box"), data.Held("euros"), data.Categories.Get("box").GoalClosed));
        }
    }
}
