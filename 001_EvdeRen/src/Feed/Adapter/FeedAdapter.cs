using System;
using System.Collections.Generic;
using System.Linq;
using Android.Support.V7.Widget;
using Android.Views;
using Feed.Ui;
using Feed.Ui.Interfaces;
using Logic.Feed.Cards;

namespace Feed.Adapter
{
    /// <summary>
    /// The feed's rows. A change to transactions reloads the cards of the days it touches, then
    /// asks for the visible day balances to be redrawn, since later days change with them.
    /// </summary>
    public class FeedAdapter<T> : RecyclerView.Adapter where T : class, ICard
    {
        public delegate void SnackBarAction();

        public event Action<int> ScrollToPosition;
        public event Action<SnackBarAction> ShowSnackBar;
        public event Action<string> ShowDebtPayOffActivity;
        public event Action<string> ShowRepeatTransactionDialog;
        public event Action UpdateVisibleCashFlow;

        private readonly FeedRendererBuilder rendererBuilder;
        private readonly IFeedAdapterDataManager dataManager;
        private List<T> items;
        private int swipedPosition = RecyclerView.NoPosition;

        /// <summary>
        /// Loads the first page, so it may be made off the UI thread.
        /// </summary>
        public FeedAdapter(FeedRendererBuilder rendererBuilder, IFeedAdapterDataManager dataManager)
        {
            this.rendererBuilder = rendererBuilder;
            this.dataManager = dataManager;
            items = dataManager.LoadFirstPage().OfType<T>().ToList();
        }

        public override int ItemCount
        {
            get { return items.Count; }
        }

        public override int GetItemViewType(int position)
        {
            return rendererBuilder.GetViewType(items[position]);
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            return rendererBuilder.Create(parent, viewType, dataManager);
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            ((FeedRenderer)holder).Bind(items[position]);
        }

        public void LoadNextPage()
        {
            var cards = dataManager.LoadNextPage().OfType<T>().ToList();
            if (cards.Count == 0)
                return;
            items.AddRange(cards);
            NotifyItemRangeInserted(items.Count - cards.Count, cards.Count);
        }

        /// <summary>
        /// Left deletes the transaction and offers to take it back; the other way repeats it, or
        /// pays off a debt. The row stays swiped until CancelSwipeAction.
        /// </summary>
        public void OnItemSwiped(int position, bool left)
        {
            swipedPosition = position;
            var card = items[position] as TransactionCard;
            string transactionUid = card.Transaction.Uid;
            if (left)
            {
                dataManager.DeleteTransaction(transactionUid);
                UpdateCardsOnDate(card.Date);
                ShowSnackBar?.Invoke(() => dataManager.RestoreTransaction(transactionUid));
            }
            else if (card is DebtCard)
            {
                ShowDebtPayOffActivity?.Invoke(transactionUid);
            }
            else
            {
                ShowRepeatTransactionDialog?.Invoke(transactionUid);
            }
        }

        public void CancelSwipeAction()
        {
            if (swipedPosition != RecyclerView.NoPosition)
                NotifyItemChanged(swipedPosition);
            swipedPosition = RecyclerView.NoPosition;
        }

        public void ReloadData()
        {
            items = dataManager.LoadFirstPage().OfType<T>().ToList();
            NotifyDataSetChanged();
        }

        /// <summary>
        /// Without dates (a debt paid off: its payment lands elsewhere), or for a transaction gone
        /// meanwhile, the whole feed reloads.
        /// </summary>
        public void UpdateTransaction(string transactionUid, IEnumerable<DateTime> dates)
        {
            var transaction = dataManager.GetTransaction(transactionUid);
            if (transaction == null || dates == null)
            {
                ReloadData();
                return;
            }
            var shown = items.OfType<TransactionCard>().FirstOrDefault(c => c.Transaction.Uid == transactionUid);
            UpdateDays(dates.Concat(new[] { transaction.Date }).Concat(shown == null ? new DateTime[0] : new[] { shown.Date }));
        }

        public void CreateTransaction(string transactionUid)
        {
            var transaction = dataManager.GetTransaction(transactionUid);
            if (transaction == null)
                return;
            UpdateDays(new[] { transaction.Date });
            ScrollToPosition?.Invoke(items.FindIndex(c => (c as TransactionCard)?.Transaction.Uid == transactionUid));
        }

        public void UpdateFeedSnippetCards()
        {
            items.RemoveAll(c => c is GoalCard);
            items.InsertRange(0, dataManager.GetGoalCards().OfType<T>());
            NotifyDataSetChanged();
        }

        public void UpdateCardsOnDate(DateTime date)
        {
            UpdateDays(new[] { date });
        }

        /// <summary>
        /// A day older than the pages loaded comes with its page.
        /// </summary>
        private void UpdateDays(IEnumerable<DateTime> dates)
        {
            foreach (var day in dates.Select(d => d.Date).Distinct().ToList())
            {
                int start = items.FindIndex(c => c.Date.Date <= day);
                if (start < 0)
                    start = items.Count;
                int removed = items.RemoveAll(c => c.Date.Date == day);
                var cards = dataManager.IsLoaded(day) ? dataManager.GetDayCards(day).OfType<T>().ToList() : new List<T>();
                items.InsertRange(start, cards);
                NotifyItemRangeRemoved(start, removed);
                NotifyItemRangeInserted(start, cards.Count);
            }
            UpdateVisibleCashFlow?.Invoke();
        }
    }
}
