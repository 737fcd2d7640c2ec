// Stand-in for Mono.Android: a progress bar (spinning when indeterminate).
using Android.Content;
using Android.Graphics.Drawables;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
    public class ProgressBar : View
    {
        public ProgressBar(Context context) : base(context)
        {
        }

        public ProgressBar(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public Drawable IndeterminateDrawable { get; } = new Drawable();
    }
}
