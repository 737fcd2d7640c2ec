/*
 * Builds a budget summary for one period from a list of categories and that period's transactions,
 * with every amount converted to a default currency. GetBudget is the entry point. It computes a
 * spending forecast, the balance of accounts and open goals, and the period's spendings. It then
 * fills BudgetData with planned expenses, planned income and the total expense budget from the
 * private helpers. Period bounds come from IBudgetingPeriodService, transactions from
 * ITransactionDistributor and conversions from ICurrencyRateService, and a failure on one
 * transaction is logged through ILogger while the rest are still summed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Evderen.Services.CommonLogic.Common;
using Evderen.Services.CommonLogic.Currencies;
using Evderen.Services.CommonLogic.Enums;
using Evderen.Services.CommonLogic.Interfaces;
using Evderen.Services.CommonLogic.Interfaces.Objects;
using Evderen.Services.CommonLogic.Transactions;

namespace Evderen.Services.CommonLogic.Budgeting
{
    /// <summary>
    /// Holds no state beyond its four injected services, so results depend only on the arguments,
    /// the current date and what those services return.
    /// </summary>
    public class BudgetAmountService : IBudgetAmountService
    {
        /// <summary>
        /// Stores the services as given; none is checked for null here, so a missing service only
        /// shows up when a method first calls it.
        /// </summary>
        public BudgetAmountService(ICurrencyRateService currencyRateService, 
            IBudgetingPeriodService budgetingPeriodService, 
            ILogger logger, 
            ITransactionDistributor transactionDistributor)
        {
            this.currencyRateService = currencyRateService;
            this.budgetingPeriodService = budgetingPeriodService;
            this.logger = logger;
            this.transactionDistributor = transactionDistributor;
        }

        /// <summary>
        /// Computes spendings inline the same way GetSpendings does, but takes the period start as
        /// a tick count.
        /// </summary>
        public BudgetData GetBudget(DateTime timestamp, 
            long periodStartsAt1, 
            IEnumerable<ICategory> categories, 
            string defaultCurrencyId, 
            DurationOfPeriod durationOfPeriod)
        {
            Console.WriteLine($"BudgetAmountService::GetBudget, timestamp = {timestamp}, periodStartsAt1 = {periodStartsAt1}");
            // new DateTime(long) reads the value as ticks (100-nanosecond units since 0001-01-01),
            // so callers must pass DateTime.Ticks rather than a Unix time; a value outside the
            // DateTime range throws.
            var periodStartsAt = new DateTime(periodStartsAt1);
            Console.WriteLine($"BudgetAmountService::GetBudget, timestamp = {timestamp}, periodStartsAt = {periodStartsAt}, periodStartsAt1 = {periodStartsAt1}");
            // Reuses the argument when it is already an array, so the helpers below can enumerate
            // the categories many times without re-running a lazy query.
            var categoriesArray = categories as ICategory[] ?? categories.ToArray();

            GetTestSmth(periodStartsAt);
            // The forecast depends on the current date and periodStartsAt, not on timestamp.
            var averageDaySpendingsForMonth = GetAverageDaySpendingsForMonth(durationOfPeriod, periodStartsAt);

            // The balance does not depend on the period; it sums the account and goal values
            // passed in.
            var finBalance = GetBalance(timestamp, categoriesArray, defaultCurrencyId);

            Console.WriteLine($"BudgetAmountService::GetSpendings,  periodStartsAt = {periodStartsAt}");
            // timestamp picks the period that is counted. Its number relative to periodStartsAt
            // gives the inclusive start and end dates that bound the transaction query.
            var periodNumber = budgetingPeriodService.GetPeriodNumber(periodStartsAt, timestamp, durationOfPeriod);
            var dateInterval = budgetingPeriodService.CreateBudgetingDateInterval(periodNumber, durationOfPeriod, periodStartsAt);
            // Transactions with no completion flag count as complete; only those explicitly marked
            // incomplete are dropped.
            var transactions = transactionDistributor
                .SelectForPeriod(dateInterval.StartDateInclude, dateInterval.EndDateInclude)
                .Where(x => !x.IsComplete.HasValue || x.IsComplete.Value);

            decimal spendings;
            spendings = 0;
            // Built from categories, not categoriesArray, so a lazy sequence is enumerated again
            // here. A duplicate or null Uid makes ToDictionary throw outside the try below,
            // failing the whole call. Deleted categories stay in the lookup.
            var allCategories = categories.ToDictionary(x => x.Uid, x => x);
            // Only non-deleted transactions with a non-empty DestinationUidVer2 are considered;
            // the destination is matched on that field, not on DestinationUid.
            foreach (var tr in transactions.Where(transaction => transaction.Deleted == false && !string.IsNullOrEmpty(transaction.DestinationUidVer2)))
            {
                try
                {
                    if (allCategories.ContainsKey(tr.DestinationUidVer2))
                    {
                        var dstCategory = allCategories[tr.DestinationUidVer2];
                        // A transaction counts as spending only when its destination is an Expense
                        // category; one into any other category type is skipped.
                        if (dstCategory.CategoryType != CategoryType.Expense)
                            continue;

                        // A source missing from the list drops the transaction without logging,
                        // since its currency is then unknown.
                        if (allCategories.ContainsKey(tr.SourceUid))
                        {
                            var srcCategory = allCategories[tr.SourceUid];
                            // Passes both sides' amounts and currencies; the rate service returns
                            // one value in defaultCurrencyId, which is added to the running total.
                            spendings += currencyRateService.DefaultAmountForTransaction(tr.SourceAmount, srcCategory.CurrencyId, tr.DestinationAmount, dstCategory.CurrencyId, defaultCurrencyId);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Logs the transaction's ids and every known category Uid, then moves on; the
                    // failed transaction adds nothing to spendings.
                    logger.Error($"transactionId={tr.Uid}, SourceUid={tr.SourceUid}, DestUid={tr.DestinationUid}, DestUidV2={tr.DestinationUidVer2}, categoryUids={String.Join(";", allCategories.Select(x => x.Key))}", ex);
                }
            }

            Console.WriteLine($"After all test, = {timestamp}, periodStartsAt = {periodStartsAt}");
            // RestExpenseBudget is what remains unspent of the top-level expense limits.
            // TotalExpensesBudget is the same limits with nothing subtracted.
            var res = new BudgetData
            {
                RestExpenseBudget = GetPlannedExpensesAmount(categoriesArray, defaultCurrencyId),
                IncomeBudget = GetPlannedIncomeAmount(categoriesArray, defaultCurrencyId),
                CurrentSpendings = spendings,
                CurrentBalance = finBalance,
                TotalExpensesBudget = GetTotalExpensesBudget(categoriesArray, defaultCurrencyId),
                SpendingsForecast = averageDaySpendingsForMonth
            };
            return res;
        }

        /// <summary>
        /// Writes periodStartsAt to the console and returns a constant string; GetBudget ignores
        /// the result.
        /// </summary>
        public string GetTestSmth(DateTime periodStartsAt)
        {
            Console.WriteLine($"BudgetAmountServoce::GetTestSmth, periodStartsAt = {periodStartsAt}");
            return "google";
        }


        /// <summary>
        /// timestamp is only logged. Example: a closed ClassicGoal, an Account with
        /// ExceptFromBalance set and a deleted BankAccount all add nothing.
        /// </summary>
        public decimal GetBalance(DateTime timestamp, IEnumerable<ICategory> categories, string defaultCurrencyId)
        {
            Console.WriteLine($"BudgetAmountService::GetBalance, timestamp = {timestamp}");

            // Only Account, DebtAccount, BankAccount and open ClassicGoal categories count, so
            // Goal, Income, Expense and BalanceCorrection never enter the balance. DebtAccount is
            // added as stored, so any sign comes from its amount.
            var filteredCategories = categories.Where(c =>
                        (c.CategoryType == CategoryType.Account ||
                        c.CategoryType == CategoryType.DebtAccount ||
                        (c.CategoryType == CategoryType.ClassicGoal && c.GoalClosed == false) ||
                        c.CategoryType == CategoryType.BankAccount) &&
                        c.ExceptFromBalance == false &&
                        c.Deleted == false)
                               .ToArray();

            // BankAccount contributes CurrentAmount and every other included type contributes
            // PeriodizedLimitAmount; an empty selection gives 0.
            return filteredCategories
                .Sum(cat => cat.CategoryType == CategoryType.BankAccount ? 
                    currencyRateService.ConvertToDefault(cat.CurrentAmount, cat.CurrencyId, defaultCurrencyId) : //BankAccount
                    currencyRateService.ConvertToDefault(cat.PeriodizedLimitAmount, cat.CurrencyId, defaultCurrencyId));//other categoies
        }

        /// <summary>
        /// Per category, the unspent part of the limit is added, floored at zero, so overspending
        /// in one category does not lower the total. Example: limits 500 and 300 with 620 and 100
        /// spent give 0 + 200 = 200.
        /// </summary>
        private decimal GetPlannedExpensesAmount(IEnumerable<ICategory> categories, string defaultCurrencyId)
        {
            // Only top-level categories (empty ParentUid) with a positive limit count;
            // subcategories and categories without a limit are left out.
            ICategory[] expenceCategories = categories
                .Where(c => c.CategoryType == CategoryType.Expense && String.IsNullOrEmpty(c.ParentUid) && c.Deleted == false && c.LimitAmount > 0)
                .ToArray();

            decimal plannedExpensesAmount = 0;
            foreach (var category in expenceCategories)
            {
                decimal plannedOnPeriod = currencyRateService.ConvertToDefault(category.PeriodizedLimitAmount, category.CurrencyId, defaultCurrencyId);
                // Amount is taken as what was spent against the limit; each value is converted on
                // its own before the subtraction.
                decimal spent = currencyRateService.ConvertToDefault(category.Amount, category.CurrencyId, defaultCurrencyId);

                plannedExpensesAmount += plannedOnPeriod - spent < 0 ? 0 : plannedOnPeriod - spent;
            }
            return plannedExpensesAmount;
        }

        /// <summary>
        /// Sums periodized limits of every non-deleted Income category, subcategories included
        /// since ParentUid is not checked; gives 0 when there are none.
        /// </summary>
        private decimal GetPlannedIncomeAmount(IEnumerable<ICategory> categories, string defaultCurrencyId)
        {
            IEnumerable<ICategory> incomeCategories = categories.Where(c => c.CategoryType == CategoryType.Income && c.Deleted == false);


            decimal plannedIncomeAmount = 0;
            foreach (var category in incomeCategories)
            {
                plannedIncomeAmount = Decimal.Add(plannedIncomeAmount, currencyRateService.ConvertToDefault(category.PeriodizedLimitAmount, category.CurrencyId, defaultCurrencyId));
            }           
            
            return plannedIncomeAmount;
        }

        /// <summary>
        /// Same spendings computation as GetBudget, but takes periodStartsAt as a DateTime; returns
        /// 0 when no transaction in the period qualifies.
        /// </summary>
        public decimal GetSpendings(IEnumerable<ICategory> categories, DateTime timestamp, DurationOfPeriod durationOfPeriod, DateTime periodStartsAt, string defaultCurrencyId)
        {
            Console.WriteLine($"BudgetAmountService::GetSpendings, timestamp = {timestamp} periodStartsAt = {periodStartsAt}");
            var periodNumber = budgetingPeriodService.GetPeriodNumber(periodStartsAt, timestamp, durationOfPeriod);
            var dateInterval = budgetingPeriodService.CreateBudgetingDateInterval(periodNumber, durationOfPeriod, periodStartsAt);
            var transactions = transactionDistributor
                .SelectForPeriod(dateInterval.StartDateInclude, dateInterval.EndDateInclude)
                .Where(x => !x.IsComplete.HasValue || x.IsComplete.Value);

            decimal spendings;
            spendings = 0;
            var allCategories = categories.ToDictionary(x => x.Uid, x => x);
            foreach (var tr in transactions.Where(transaction => transaction.Deleted == false && !string.IsNullOrEmpty(transaction.DestinationUidVer2)))
            {
                try
                {
                    if (allCategories.ContainsKey(tr.DestinationUidVer2))
                    {
                        var dstCategory = allCategories[tr.DestinationUidVer2];
                        if (dstCategory.CategoryType != CategoryType.Expense)
                            continue;

                        if (allCategories.ContainsKey(tr.SourceUid))
                        {
                            var srcCategory = allCategories[tr.SourceUid];
                            spendings += currencyRateService.DefaultAmountForTransaction(tr.SourceAmount, srcCategory.CurrencyId, tr.DestinationAmount, dstCategory.CurrencyId, defaultCurrencyId);
                        }
                    }
                }
                catch (Exception ex)
                {
                    logger.Error($"transactionId={tr.Uid}, SourceUid={tr.SourceUid}, DestUid={tr.DestinationUid}, DestUidV2={tr.DestinationUidVer2}, categoryUids={String.Join(";", allCategories.Select(x => x.Key))}", ex);
                }
            }
            return spendings;
        }

        /// <summary>
        /// Same filter as GetPlannedExpensesAmount, but sums the full periodized limits without
        /// subtracting the spent amounts.
        /// </summary>
        private decimal GetTotalExpensesBudget(IEnumerable<ICategory> categories, string defaultCurrencyId)
        {
            List<ICategory> expenceCategories = categories.Where(c => c.CategoryType == CategoryType.Expense && String.IsNullOrEmpty(c.ParentUid) && c.Deleted == false && c.LimitAmount > 0).ToList();
            return expenceCategories.Sum(e => currencyRateService.ConvertToDefault(e.PeriodizedLimitAmount, e.CurrencyId, defaultCurrencyId));
        }

        /// <summary>
        /// Forecasts the remaining spending by spreading the previous period's expense total over
        /// the days of the current period, then multiplying by the days left. Example: 3000 last
        /// period, a 30-day current period and 20 days left give 3000 / 30 * 20 = 2000.
        /// </summary>
        public decimal GetAverageDaySpendingsForMonth(DurationOfPeriod periodDuration, DateTime periodStart)
        {
            Console.WriteLine($"BudgetAmountService :: GetAverageDaySpendingsForMonth, periodStart = {periodStart}");
            int currentPeriod = budgetingPeriodService.GetCurrentPeriodNumber(periodDuration, periodStart);
            // The previous period is the current period number minus one.
            var previousBudgetDate = budgetingPeriodService.CreateBudgetingDateInterval(currentPeriod - 1, periodDuration, periodStart);
            var currentBudgetDate = budgetingPeriodService.GetCurrentPeriod(periodDuration, periodStart);

            // Days from today to the inclusive end date, so today the 10th and an end on the 30th
            // give 20; the value is negative once today is past the end date.
            var numberOfRemainDays = -(DateTime.Now.Date - currentBudgetDate.EndDateInclude).Days;
            // Both inclusive days are counted: a 1st-to-30th period gives 30.
            var numberOfDaysInPeriod = (currentBudgetDate.EndDateInclude - currentBudgetDate.StartDateInclude).Days + 1;

            // Decimal division; a one-day period where start equals end gives 1 day.
            return (transactionDistributor.GetAllExpensesStatistics(previousBudgetDate) / numberOfDaysInPeriod) * numberOfRemainDays;
        }

        /// <summary>
        /// Injected services, set once in the constructor and never reassigned.
        /// </summary>
        private readonly ICurrencyRateService currencyRateService;
        private readonly IBudgetingPeriodService budgetingPeriodService;
        private readonly ILogger logger;
        private readonly ITransactionDistributor transactionDistributor;
    }
}
