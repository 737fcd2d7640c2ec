// Stand-in for Mono.Android: an image view keeps the drawable resource it shows (android:src or set in code).
using Android.Content;
using Android.Content.Res;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
    public class ImageView : View
    {
        public ImageView(Context context) : base(context)
        {
        }

        public ImageView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            var src = attrs.GetAttributeValue(AndroidNs, "src");
            // Only @drawable/ sources are read; any other source leaves no resource.
            if (src != null && src.StartsWith("@drawable/"))
            {
                ImageResource = Resources.App.IdOf("drawable", src.Substring(10));
            }
        }

        internal int ImageResource { get; private set; }

        public void SetImageResource(int resId)
        {
            ImageResource = resId;
        }
    }

    public class ImageButton : ImageView
    {
        public ImageButton(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }
    }
}
