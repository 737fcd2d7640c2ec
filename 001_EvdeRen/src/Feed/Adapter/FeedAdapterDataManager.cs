using System;
using System.Collections.Generic;
using System.Linq;
using EvdeRen.Data;
using EvdeRen.Logic;
using EvdeRen.Logic.Categories;
using Evderen.Logic.CashFlow;
using Evderen.Logic.Transactions.Interfaces;
using Evderen.Services.CommonLogic.Enums;
using Feed.Ui.Interfaces;
using Logic.Feed.Cards;

namespace Feed.Adapter
{
    /// <summary>
    /// Builds the feed: goal cards first, then transactions grouped by day, loaded a page of days
    /// at a time going back in time.
    /// </summary>
    public class FeedAdapterDataManager : IFeedAdapterDataManager
    {
        /// <summary>
        /// A page holding fewer day cards than this is taken as the last one.
        /// </summary>
        private const int DaysPerPage = 10;

        private readonly ITransactionService transactionService;
        private readonly ITransactionController transactionController;
        private readonly IRecentlyDeletedTransactionController recentlyDeletedController;
        private readonly ICategoryUiController categoryController;
        private readonly IDebtService debtService;
        private readonly ICashFlowService cashFlowService;

        /// <summary>
        /// Null means no category filter for goal cards.
        /// </summary>
        private IEnumerable<string> categoryUids;
        /// <summary>
        /// DateTime.MaxValue before the first page, so the first query starts from the newest
        /// transaction.
        /// </summary>
        private DateTime oldestLoadedDay;
        private bool allLoaded;

        public FeedAdapterDataManager(ITransactionService transactionService, ITransactionController transactionController,
            IRecentlyDeletedTransactionController recentlyDeletedController, ICategoryUiController categoryController,
            IDebtService debtService, ICashFlowService cashFlowService)
        {
            this.transactionService = transactionService;
            this.transactionController = transactionController;
            this.recentlyDeletedController = recentlyDeletedController;
            this.categoryController = categoryController;
            this.debtService = debtService;
            this.cashFlowService = cashFlowService;
        }

        public IGoalManagementActivity Activity { get; private set; }

        public void Setup(IGoalManagementActivity activity, IEnumerable<string> categoryUids)
        {
            Activity = activity;
            this.categoryUids = categoryUids;
        }

        public bool NeedShowGuide()
        {
            // Asks for a single day before DateTime.MaxValue, so the guide shows only when the
            // categories hold no transaction at all.
            return transactionService.GetForDaysBefore(categoryUids, DateTime.MaxValue, 1).Count == 0;
        }

        public IList<ICard> LoadFirstPage()
        {
            // Paging restarts from the newest day each time the first page is requested.
            oldestLoadedDay = DateTime.MaxValue;
            allLoaded = false;
            // Goal cards come only with the first page and always sit above the transactions.
            return GetGoalCards().Concat(LoadNextPage()).ToList();
        }

        public IList<ICard> LoadNextPage()
        {
            if (allLoaded)
                return new ICard[0];
            var transactions = transactionService.GetForDaysBefore(categoryUids, oldestLoadedDay, DaysPerPage);
            var cards = ToCards(transactions);
            // For example, seven day cards on a page mean there is nothing older, and later calls
            // return an empty list.
            allLoaded = cards.OfType<DayCard>().Count() < DaysPerPage;
            // An empty page leaves the anchor where it was. Only the date part is kept, so the
            // next query is anchored to the start of that day.
            if (transactions.Count > 0)
                oldestLoadedDay = transactions.Last().Date.Date;
            return cards;
        }

        public bool IsLoaded(DateTime day)
        {
            // A day is loaded if it is no older than the oldest loaded day, or once everything is
            // loaded.
            return allLoaded || day >= oldestLoadedDay;
        }

        public IList<ICard> GetDayCards(DateTime day)
        {
            // Covers the whole day, from 00:00 to one tick before the next midnight.
            return ToCards(transactionService.GetForCategories(categoryUids, day.Date, day.Date.AddDays(1).AddTicks(-1)));
        }

        /// <summary>
        /// The open goals whose held amount reached their target.
        /// </summary>
        public IList<ICard> GetGoalCards()
        {
            // Both goal types count. A goal needs to be open, with a positive
            // PeriodizedLimitAmount that is at least its LimitAmount.
            return categoryController.GetForUIPanel(CategoryType.ClassicGoal)
                .Concat(categoryController.GetForUIPanel(CategoryType.Goal))
                .Where(g => !g.GoalClosed && g.PeriodizedLimitAmount > 0 && g.PeriodizedLimitAmount >= g.LimitAmount)
                .Where(g => categoryUids == null || categoryUids.Contains(g.Uid))
                .Select(g => (ICard)new GoalCard(g))
                .ToList();
        }

        public Transaction GetTransaction(string uid)
        {
            return transactionController.Get(uid);
        }

        public void DeleteTransaction(string uid)
        {
            recentlyDeletedController.Delete(uid);
        }

        public void RestoreTransaction(string uid)
        {
            var transaction = recentlyDeletedController.Restore(uid);
            // Restore may return null, and then nothing is notified.
            if (transaction != null)
                Activity.NotifyItemRestored(transaction.Date);
        }

        public decimal GetBalance(DateTime day)
        {
            return cashFlowService.GetBalanceAsync(day).Result;
        }

        private IList<ICard> ToCards(IEnumerable<Transaction> transactions)
        {
            // Each day opens with a DayCard followed by that day's transactions, in the order they
            // came.
            return transactions.GroupBy(t => t.Date.Date)
                .SelectMany(day => new ICard[] { new DayCard(day.Key) }.Concat(day.Select(ToCard)))
                .ToList();
        }

        /// <summary>
        /// A transaction into or out of a debt account that is no payment itself is a debt.
        /// </summary>
        private ICard ToCard(Transaction transaction)
        {
            var source = categoryController.Get(transaction.SourceUid);
            var destination = categoryController.Get(transaction.DestinationUidVer2);
            bool intoDebtAccount = destination?.CategoryType == CategoryType.DebtAccount;
            // A plain card is made when neither side is a debt account, when the transaction is
            // itself a payment, or when the debt is already closed.
            if ((!intoDebtAccount && source?.CategoryType != CategoryType.DebtAccount)
                || !string.IsNullOrEmpty(transaction.DebtPaymentTransactionId) || debtService.IsDebtClosed(transaction.Uid))
                return new TransactionCard(transaction, source, destination);

            // Measured on the debt-account side, and the currency comes from that same side. For
            // example, a debt of 100 with 30 paid leaves 70.
            var leftToPay = (intoDebtAccount ? transaction.DestinationAmount : transaction.SourceAmount) - debtService.GetPaymentAmount(transaction.Uid);
            return new DebtCard(transaction, source, destination, leftToPay, intoDebtAccount ? destination.CurrencyId : source.CurrencyId);
        }
    }
}
