using System;
using System.Linq;
using Android.App;
using EvdeRen.Data;
using EvdeRen.Logic;
using Evderen.Services.CommonLogic.Enums;
using Vendors;
using Xunit;

namespace EvdeRen.Tests
{
    public class StartJobTests
    {
        [Fact]
        public void MainScreenShowsTheBudgetAndTheDrawerRows()
        {
            var phone = AppPhone.Start(db =>
            {
                db.Insert(new Category { Uid = "cash", Name = "Cash", CategoryType = CategoryType.Account, CurrencyId = "USD", PeriodizedLimitAmount = 1000 });
                db.Insert(new Category { Uid = "food", Name = "Food", CategoryType = CategoryType.Expense, CurrencyId = "USD", LimitAmount = 300, PeriodizedLimitAmount = 300 });
                db.Insert(new Transaction { Uid = "t1", SourceUid = "cash", DestinationUidVer2 = "food", SourceAmount = 40, DestinationAmount = 40, Date = DateTime.Now, IsComplete = true });
            });

            var screen = phone.Screen();

            // Plan 260 is the Food limit of 300 minus the 40 spent.
            Assert.Contains("#TopBarBalanceValue \"1,000.00 USD\"", screen);
            Assert.Contains("#TopBarExpenseValue \"40.00 USD\"", screen);
            Assert.Contains("#TopBarPlanValue \"260.00 USD\"", screen);
            // No Profile row while no sync email is set.
            Assert.Equal(new[] { "Feed", "Day check", "Statistics", "History", "Rate us", "Settings", "Help" }, DrawerRows(screen));

            IoCContainer.Container.Resolve<ISettingsService>().EmailForSync = "ann@example.com";
            phone.Home();
            Assert.Equal("Profile", DrawerRows(phone.Resume()).First());
            // A later Start does not open the drawer, so no rows are listed.
            Assert.Empty(DrawerRows(phone.Start()));
        }

        [Fact]
        public void BudgetInACurrencyWithNoRateIsReportedNotShown()
        {
            // Counted first, so only lines written during this test are checked.
            int before = Journal.Lines.Length;

            // RUB has no rate, so the balance is left off and the failure is reported with
            // "UpdateBudget".
            var screen = AppPhone.Start(db => db.Insert(new Category { Uid = "rub", Name = "Cash", CategoryType = CategoryType.Account, CurrencyId = "RUB", PeriodizedLimitAmount = 1000 })).Wait();

            Assert.DoesNotContain("#TopBarBalanceValue \"", screen);
            Assert.Contains(Journal.Lines.Skip(before), l => l.StartsWith("[Raygun]") && l.Contains("UpdateBudget"));
        }

        [Fact]
        public void SpendingTheBudgetCannotConvertIsReportedByFabricAndLeftOut()
        {
            int before = Journal.Lines.Length;

            var screen = AppPhone.Start(db =>
            {
                // A deleted XXX account pays into a EUR expense; the spend cannot be converted, so
                // the expense shows 0.00 and the exception is recorded.
                db.Insert(new Category { Uid = "old", Name = "Old", CategoryType = CategoryType.Account, CurrencyId = "XXX", Deleted = true });
                db.Insert(new Category { Uid = "trip", Name = "Trip", CategoryType = CategoryType.Expense, CurrencyId = "EUR" });
                db.Insert(new Transaction { Uid = "t1", SourceUid = "old", DestinationUidVer2 = "trip", SourceAmount = 5, DestinationAmount = 5, Date = DateTime.Now, IsComplete = true });
            }).Wait();

            Assert.Contains("#TopBarExpenseValue \"0.00 USD\"", screen);
            Assert.Contains(Journal.Lines.Skip(before), l => l.StartsWith("[Crashlytics] RecordException"));
        }

        [Fact]
        public void AnalyticsReachEveryServiceAndRevenueIsInUsd()
        {
            var phone = AppPhone.Start(db =>
            {
                db.Insert(new CurrencyRate { CurrencyId = "USD", Rate = 1 });
                // 5 EUR at a rate of 0.5 is logged as 10 USD. XXX has no rate, so that revenue is
                // reported as an error instead.
                db.Insert(new CurrencyRate { CurrencyId = "EUR", Rate = 0.5m });
            });
            var analytics = IoCContainer.Container.Resolve<IAnalyticsService>();
            // Taken after Start, so startup lines are not counted.
            int before = Journal.Lines.Length;

            analytics.LogEvent(AnalyticEventEnum.TrialClick, new System.Collections.Generic.Dictionary<string, string> { { "Type", "PlatMonth" } });
            analytics.LogRevenue(Application.Context, 5, "EUR", "order-1");
            analytics.LogRevenue(Application.Context, 5, "XXX", "order-2");

            var lines = Journal.Lines.Skip(before).ToArray();
            Assert.Contains(lines, l => l.StartsWith("[Flurry] LogEvent Trial_Click") && l.Contains("Type=PlatMonth"));
            Assert.Contains(lines, l => l.StartsWith("[Amplitude] logEvent Trial_Click") && l.Contains("PlatMonth"));
            Assert.Contains(lines, l => l.StartsWith("[Facebook] LogEvent Trial_Click") && l.Contains("Type=PlatMonth"));
            Assert.Contains(lines, l => l.StartsWith("[Firebase] LogEvent Trial_Click") && l.Contains("Type=PlatMonth"));
            Assert.Contains(lines, l => l.StartsWith("[Amplitude] logRevenue order-1") && l.Contains("10"));
            Assert.Contains(lines, l => l.StartsWith("[Raygun]") && l.Contains("LogRevenue"));
        }

        [Fact]
        public void AbGroupsAreDrawnOnceAndKept()
        {
            var phone = AppPhone.Start();
            var storage = IoCContainer.Container.Resolve<ISettingsStorage>();
            // Stored as 2 before the restart and read back as GroupC. The April group, once drawn,
            // and the snippet flag must survive the restart.
            storage.SetInt("ABC2017MarchTestValueKey", 2);
            bool snippetTrial = IoCContainer.Container.Resolve<EvdeRen.Logic.ABTesting.IAbTestingService>().IsLastSnippetTrial();

            phone.Start();

            var abTesting = IoCContainer.Container.Resolve<EvdeRen.Logic.ABTesting.IAbTestingService>();
            Assert.Equal(EvdeRen.Data.ABTesting.ABCTest2017MarchGroup.GroupC, abTesting.GetTestGroupForUserMarch2017());
            Assert.Equal(EvdeRen.Data.ABTesting.ABTest2017AprilGroup.ThreeMonth, abTesting.GetTestGroup2017April());
            Assert.Equal(snippetTrial, abTesting.IsLastSnippetTrial());
        }

        static string[] DrawerRows(string screen)
        {
            // Keeps the text after the first quote and strips the closing quote and any CR.
            return screen.Split('\n').Where(l => l.Contains("#SettingsListItemText"))
                .Select(l => l.Substring(l.IndexOf('"') + 1).TrimEnd('"', '\r')).ToArray();
        }
    }
}
