using Android.Views;
using EvdeRen.Droid;
using Feed.Ui.Interfaces;
using Logic.Feed.Cards;

namespace Feed.Ui
{
    /// <summary>
    /// Each kind of card has its view type and its renderer; debts render as transactions.
    /// </summary>
    public class FeedRendererBuilder
    {
        private const int DayViewType = 0;
        private const int TransactionViewType = 1;
        private const int GoalViewType = 2;

        public int GetViewType(ICard card)
        {
            // A DebtCard is a TransactionCard, so it gets the transaction view type. Any other
            // card, DayCard included, falls through to the day type.
            return card is GoalCard ? GoalViewType : card is TransactionCard ? TransactionViewType : DayViewType;
        }

        public FeedRenderer Create(ViewGroup parent, int viewType, IFeedAdapterDataManager dataManager)
        {
            var inflater = LayoutInflater.From(parent.Context);
            switch (viewType)
            {
                case GoalViewType:
                    return new GoalRenderer(inflater.Inflate(Resource.Layout.feed_goal_card, parent, false), dataManager.Activity);
                case TransactionViewType:
                    return new TransactionRenderer(inflater.Inflate(Resource.Layout.feed_transaction_card, parent, false), dataManager.Activity);
                default:
                    // Any unknown view type also gets a day renderer.
                    return new DayRenderer(inflater.Inflate(Resource.Layout.feed_day_card, parent, false), dataManager);
            }
        }
    }
}
