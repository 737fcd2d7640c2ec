// Stand-in for the Android support library: a recycler binds a view holder for every position of its adapter (all rows are on screen) on the main looper's layout pass after the adapter changed.
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Util;
using Android.Views;

namespace Android.Support.V7.Widget
{
    public class RecyclerView : ViewGroup
    {
        public const int NoPosition = -1;

        readonly List<ViewHolder> holders = new List<ViewHolder>();
        readonly List<OnScrollListener> scrollListeners = new List<OnScrollListener>();
        Adapter adapter;
        LayoutManager layout;
        int laidOutCount = -1;

        public RecyclerView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        internal Helper.ItemTouchHelper TouchHelper { get; set; }

        internal IReadOnlyList<ViewHolder> Holders
        {
            get { return holders; }
        }

        public void SetAdapter(Adapter adapter)
        {
            if (this.adapter != null)
            {
                this.adapter.Owner = null;
            }
            this.adapter = adapter;
            // A null adapter throws here, unlike Android, which accepts null to clear the list.
            adapter.Owner = this;
            holders.Clear();
            RequestRowLayout();
        }

        public void SetLayoutManager(LayoutManager layout)
        {
            this.layout = layout;
            layout.Owner = this;
        }

        public void SetOnScrollListener(OnScrollListener listener)
        {
            scrollListeners.Clear();
            scrollListeners.Add(listener);
        }

        public int GetChildAdapterPosition(View child)
        {
            return holders.FirstOrDefault(h => h.ItemView == child)?.AdapterPosition ?? NoPosition;
        }

        internal override void LayoutRows()
        {
            if (adapter == null)
            {
                return;
            }
            var old = new List<ViewHolder>(holders);
            holders.Clear();
            RemoveAllViews();
            var count = adapter.ItemCount;
            for (int position = 0; position < count; position++)
            {
                var type = adapter.GetItemViewType(position);
                var holder = old.FirstOrDefault(h => h.Position == position && h.ItemViewType == type) ?? old.FirstOrDefault(h => h.ItemViewType == type);
                if (holder != null)
                {
                    old.Remove(holder);
                }
                else
                {
                    holder = adapter.OnCreateViewHolder(this, type);
                    holder.ItemViewType = type;
                }
                holder.Position = position;
                adapter.OnBindViewHolder(holder, position);
                holders.Add(holder);
                AddView(holder.ItemView);
            }
            if (count != laidOutCount)
            {
                laidOutCount = count;
                foreach (var listener in scrollListeners.ToArray())
                {
                    listener.OnScrolled(this, 0, 0);
                }
            }
        }

        void Shift(int from, int count)
        {
            foreach (var holder in holders)
            {
                if (count < 0 && holder.Position >= from && holder.Position < from - count)
                {
                    holder.Position = NoPosition;
                }
                else if (holder.Position >= from)
                {
                    holder.Position += count;
                }
            }
            RequestRowLayout();
        }

        public abstract class Adapter : Java.Lang.Object
        {
            internal RecyclerView Owner { get; set; }

            public abstract int ItemCount { get; }

            public abstract ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType);

            public abstract void OnBindViewHolder(ViewHolder holder, int position);

            public virtual int GetItemViewType(int position)
            {
                return 0;
            }

            public void NotifyDataSetChanged()
            {
                Owner?.RequestRowLayout();
            }

            /// <summary>
            /// Rebinds every row, where Android rebinds only the changed position.
            /// </summary>
            public void NotifyItemChanged(int position)
            {
                Owner?.RequestRowLayout();
            }

            public void NotifyItemRangeChanged(int positionStart, int itemCount)
            {
                Owner?.RequestRowLayout();
            }

            public void NotifyItemRangeInserted(int positionStart, int itemCount)
            {
                Owner?.Shift(positionStart, itemCount);
            }

            public void NotifyItemRangeRemoved(int positionStart, int itemCount)
            {
                Owner?.Shift(positionStart, -itemCount);
            }
        }

        public abstract class ViewHolder : Java.Lang.Object
        {
            protected ViewHolder(View itemView)
            {
                ItemView = itemView;
            }

            public View ItemView { get; }

            internal int Position { get; set; } = NoPosition;

            public int AdapterPosition
            {
                get { return Position; }
            }

            public int ItemViewType { get; internal set; }
        }

        public abstract class LayoutManager : Java.Lang.Object
        {
            internal RecyclerView Owner { get; set; }

            public int ItemCount
            {
                get { return Owner?.adapter?.ItemCount ?? 0; }
            }

            /// <summary>
            /// Does nothing here because every row is already laid out; Android scrolls to the
            /// position.
            /// </summary>
            public virtual void ScrollToPosition(int position)
            {
            }
        }

        public abstract class OnScrollListener : Java.Lang.Object
        {
            public virtual void OnScrolled(RecyclerView recyclerView, int dx, int dy)
            {
            }
        }
    }

    public class LinearLayoutManager : RecyclerView.LayoutManager
    {
        public const int Vertical = 1;

        public LinearLayoutManager(Context context) : this(context, Vertical, false)
        {
        }

        /// <summary>
        /// reverseLayout is ignored, so rows always run in adapter order; Android reverses them
        /// when it is true.
        /// </summary>
        public LinearLayoutManager(Context context, int orientation, bool reverseLayout)
        {
            Orientation = orientation;
        }

        public int Orientation { get; set; }

        public int FindFirstVisibleItemPosition()
        {
            return ItemCount > 0 ? 0 : RecyclerView.NoPosition;
        }

        public int FindLastVisibleItemPosition()
        {
            return ItemCount - 1;
        }
    }
}
