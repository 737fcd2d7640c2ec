using System;
using System.Linq;
using EvdeRen.Data;
using EvdeRen.Logic;
using EvdeRen.Logic.Services;
using Evderen.Logic.Transactions.Interfaces;

namespace Logic.Categories
{
    public class GoalService : IGoalService
    {
        private readonly ICategoryRepository categoryRepository;
        private readonly ITransactionService transactionService;
        private readonly ITransactionController transactionController;
        private readonly ICurrencyService currencyService;

        public GoalService(ICategoryRepository categoryRepository, ITransactionService transactionService,
            ITransactionController transactionController, ICurrencyService currencyService)
        {
            this.categoryRepository = categoryRepository;
            this.transactionService = transactionService;
            this.transactionController = transactionController;
            this.currencyService = currencyService;
        }

        /// <summary>
        /// Returns the single account that paid into the goal. Returns null when transfers came
        /// from no source or from several, or when that source is deleted or is not an account.
        /// </summary>
        public string TryGetDestinationForClosing(string goalUid)
        {
            // Spans all dates so that every transfer into the goal counts.
            var sources = transactionService.GetForCategories(new[] { goalUid }, DateTime.MinValue, DateTime.MaxValue)
                .Where(t => t.DestinationUidVer2 == goalUid)
                .Select(t => t.SourceUid)
                .Distinct()
                .ToList();
            var source = sources.Count == 1 ? categoryRepository.Get(sources[0]) : null;
            return source != null && !source.Deleted && source.IsAccountType ? source.Uid : null;
        }

        public void CloseGoal(string goalUid, string destinationCategoryUid)
        {
            var goal = categoryRepository.Get(goalUid);
            var destination = categoryRepository.Get(destinationCategoryUid);
            // A zero balance needs no transfer out before the goal closes.
            if (goal.Held != 0)
            {
                // Moves the whole held amount to the destination, converted from the goal's
                // currency to the destination's.
                transactionController.Create(new Transaction
                {
                    SourceUid = goal.Uid,
                    DestinationUidVer2 = destination.Uid,
                    SourceAmount = goal.Held,
                    DestinationAmount = currencyService.ConvertToAnotherCurrency(goal.Held, goal.CurrencyId, destination.CurrencyId),
                    Date = DateTime.Now,
                    IsComplete = true
                });
                // Reloaded after the transfer, so the update below starts from the stored goal
                // rather than the copy read before it.
                goal = categoryRepository.Get(goalUid);
            }
            goal.GoalClosed = true;
            goal.GoalClosedDate = DateTime.Now;
            goal.Timestamp = DbHelper.CurrentTimestamp;
            categoryRepository.Update(goal);
        }
    }
}
