using Android.Support.V7.Widget;
using Feed.Adapter;
using Logic.Feed.Cards;

namespace Feed.Ui
{
    /// <summary>
    /// The next page loads when the last row comes into view.
    /// </summary>
    public class FeedOnScrollListener : RecyclerView.OnScrollListener
    {
        private readonly FeedAdapter<ICard> adapter;
        private readonly LinearLayoutManager layoutManager;

        public FeedOnScrollListener(FeedAdapter<ICard> adapter, LinearLayoutManager layoutManager)
        {
            this.adapter = adapter;
            this.layoutManager = layoutManager;
        }

        public override void OnScrolled(RecyclerView recyclerView, int dx, int dy)
        {
            // Runs on every scroll callback while the last row is visible, so the adapter must put
            // up with repeated calls.
            if (layoutManager.FindLastVisibleItemPosition() >= adapter.ItemCount - 1)
                adapter.LoadNextPage();
        }
    }
}
