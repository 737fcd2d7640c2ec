// Stand-in for Mono.Android: a placeholder that inflates android:layout in its place when asked.
using Android.Content;
using Android.Content.Res;
using Android.Util;

namespace Android.Views
{
    public sealed class ViewStub : View
    {
        public ViewStub(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            var layout = attrs.GetAttributeValue(AndroidNs, "layout");
            var inflatedId = attrs.GetAttributeValue(AndroidNs, "inflatedId");
            LayoutResource = layout == null ? 0 : Resources.App.IdOf(layout);
            // 0 means no inflated id here, while Android uses NO_ID, which is -1.
            InflatedId = inflatedId == null ? 0 : Resources.App.IdOf(inflatedId);
            Visibility = ViewStates.Gone;
        }

        public int LayoutResource { get; set; }

        public int InflatedId { get; set; }

        public View Inflate()
        {
            var parent = Parent as ViewGroup;
            if (parent == null)
            {
                throw new System.InvalidOperationException("ViewStub must have a non-null ViewGroup viewParent");
            }
            var view = new LayoutInflater(Context).Inflate(LayoutResource, parent, false);
            if (InflatedId != 0)
            {
                view.Id = InflatedId;
            }
            var index = parent.IndexOfChild(this);
            parent.RemoveView(this);
            parent.AddView(view, index);
            if (LayoutParameters != null)
            {
                view.LayoutParameters = LayoutParameters;
            }
            return view;
        }
    }
}
