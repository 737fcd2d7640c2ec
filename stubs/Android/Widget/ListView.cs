// Stand-in for Mono.Android: a list shows its header views, then one row a position of its adapter, all at once. Positions count the headers first, as in Android.
using System.Collections.Generic;
using Android.Content;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
    public class ListView : AbsListView
    {
        readonly List<View> headers = new List<View>();
        readonly List<View> rows = new List<View>();
        readonly List<int> rowTypes = new List<int>();
        IListAdapter adapter;

        public ListView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public override IListAdapter Adapter
        {
            get { return adapter; }
            set
            {
                var old = adapter as BaseAdapter;
                if (old != null)
                {
                    old.Changed -= RequestRowLayout;
                }
                adapter = value;
                var changed = adapter as BaseAdapter;
                if (changed != null)
                {
                    changed.Changed += RequestRowLayout;
                }
                rows.Clear();
                rowTypes.Clear();
                RequestRowLayout();
            }
        }

        public void AddHeaderView(View v)
        {
            headers.Add(v);
            RequestRowLayout();
        }

        internal override void LayoutRows()
        {
            RemoveAllViews();
            var old = new List<View>(rows);
            var oldTypes = new List<int>(rowTypes);
            rows.Clear();
            rowTypes.Clear();
            foreach (var header in headers)
            {
                AddView(header);
            }
            for (int i = 0; adapter != null && i < adapter.Count; i++)
            {
                var type = adapter.GetItemViewType(i);
                // Only the old view at the same position and type is reused; Android may hand back
                // any scrapped view of that type.
                var row = adapter.GetView(i, i < old.Count && oldTypes[i] == type ? old[i] : null, this);
                rows.Add(row);
                rowTypes.Add(type);
                AddView(row);
            }
        }

        // Clicks the row at the position (headers first).
        internal void ClickRow(int position)
        {
            var view = GetChildAt(position);
            if (view == null)
            {
                throw new System.ArgumentOutOfRangeException(nameof(position), "no row " + position);
            }
            var item = position - headers.Count;
            PerformItemClick(view, position, item >= 0 ? adapter.GetItemId(item) : -1);
        }
    }
}
