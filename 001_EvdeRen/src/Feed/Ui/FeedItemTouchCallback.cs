using Android.Content;
using Android.Support.V7.Widget;
using Android.Support.V7.Widget.Helper;
using Feed.Adapter;
using Logic.Feed.Cards;

namespace Feed.Ui
{
    /// <summary>
    /// Only transaction rows can be swiped; the adapter decides what a swipe does.
    /// </summary>
    public class FeedItemTouchCallback : ItemTouchHelper.SimpleCallback
    {
        private readonly FeedAdapter<ICard> adapter;

        public FeedItemTouchCallback(Context context, int dragDirs, int swipeDirs, FeedAdapter<ICard> adapter)
            : base(dragDirs, swipeDirs)
        {
            this.adapter = adapter;
        }

        public override int GetSwipeDirs(RecyclerView recyclerView, RecyclerView.ViewHolder viewHolder)
        {
            // Rows of every other kind return 0, which turns swiping off for them. Debt rows use
            // TransactionRenderer, so they can be swiped too.
            return viewHolder is TransactionRenderer ? base.GetSwipeDirs(recyclerView, viewHolder) : 0;
        }

        public override bool OnMove(RecyclerView recyclerView, RecyclerView.ViewHolder viewHolder, RecyclerView.ViewHolder target)
        {
            // Rows are never reordered by dragging.
            return false;
        }

        public override void OnSwiped(RecyclerView.ViewHolder viewHolder, int direction)
        {
            // Only a left swipe is passed as true; every other direction is passed as false.
            adapter.OnItemSwiped(viewHolder.AdapterPosition, direction == ItemTouchHelper.Left);
        }
    }
}
