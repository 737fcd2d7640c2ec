using System;
using System.Collections.Generic;
using System.Linq;
using EvdeRen.Data;
using EvdeRen.Data.Common;
using Evderen.Services.CommonLogic.Budgeting;
using Evderen.Services.CommonLogic.Enums;
using Evderen.Services.CommonLogic.Transactions;

namespace EvdeRen.Logic
{
    /// <summary>
    /// The budget of the current period over the stored categories, in the default currency; an
    /// expense category's Amount is what went into it this period. A budget that can't be computed
    /// (a currency with no rate) is reported and the screens keep the last one.
    /// </summary>
    public class BudgetController : IBudgetController
    {
        private readonly IBudgetAmountService budgetAmountService;
        private readonly IBudgetingPeriodService budgetingPeriodService;
        private readonly ITransactionDistributor transactionDistributor;
        private readonly ICategoryRepository categoryRepository;
        private readonly ISettingsService settingsService;
        private readonly ILogger logger;

        public BudgetController(IBudgetAmountService budgetAmountService, IBudgetingPeriodService budgetingPeriodService,
            ITransactionDistributor transactionDistributor, ICategoryRepository categoryRepository, ISettingsService settingsService, ILogger logger)
        {
            this.logger = logger;
            this.budgetAmountService = budgetAmountService;
            this.budgetingPeriodService = budgetingPeriodService;
            this.transactionDistributor = transactionDistributor;
            this.categoryRepository = categoryRepository;
            this.settingsService = settingsService;
        }

        /// <summary>
        /// Starts with an empty delegate, so it can be raised with no null check.
        /// </summary>
        public event Action<BudgetData> BudgetUpdated = delegate { };

        public void UpdateBudget()
        {
            BudgetData budget;
            try
            {
                // Any failure is reported and no event is raised, so subscribers keep the last
                // budget.
                budget = ComputeBudget();
            }
            catch (Exception exception)
            {
                logger.Report(exception, "BudgetController :: UpdateBudget");
                return;
            }
            // Raised outside the try, so a subscriber's exception is not reported as a failed
            // budget.
            BudgetUpdated(budget);
        }

        private BudgetData ComputeBudget()
        {
            var now = DateTime.Now;
            var periodStartsAt = settingsService.PeriodStartsAt;
            var interval = budgetingPeriodService.CreateBudgetingDateInterval(now, settingsService.DurationOfPeriod, periodStartsAt);
            // Counts transactions that are not deleted and have a destination. IsComplete null
            // counts as complete. The sums are per destination, in destination amounts.
            var spent = transactionDistributor.SelectForPeriod(interval.StartDateInclude, interval.EndDateInclude)
                .Where(t => !t.Deleted && t.IsComplete != false && !string.IsNullOrEmpty(t.DestinationUidVer2))
                .GroupBy(t => t.DestinationUidVer2)
                .ToDictionary(g => g.Key, g => g.Sum(t => t.DestinationAmount));
            var categories = categoryRepository.GetAll();
            // Categories are changed in place before they are handed to the budget service.
            foreach (var category in categories.Where(c => c.CategoryType == CategoryType.Expense))
            {
                // An expense category with no transactions in the period gets 0.
                category.Amount = spent.GetValueOrDefault(category.Uid);
            }

            // The period start is passed as ticks.
            return budgetAmountService.GetBudget(now, periodStartsAt.Ticks, categories, settingsService.DefaultCurrencyId, settingsService.DurationOfPeriod);
        }
    }
}
