using Android.Views;

namespace EvdeRen.Droid
{
    /// <summary>
    /// The list behind TagItemTouchCallback: what may be dragged where, and what a swipe or drop does.
    /// </summary>
    public interface IItemTouchHelperAdapter
    {
        bool IsFavorite(int position);

        /// <summary>
        /// The first and last position (inclusive) the row may be dragged to.
        /// </summary>
        int[] GetAvailableDragRange(int position);

        void OnItemMove(int fromPosition, int toPosition);

        void OnItemDropped(int fromPosition, int toPosition);

        void OnItemDismiss(int position, View view);

        void OnItemEdit(int position);
    }

    public interface ITagTouchHelperViewHolder
    {
        void OnItemSelected();

        void OnItemClear();
    }
}
