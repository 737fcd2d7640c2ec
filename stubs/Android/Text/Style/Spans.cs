// Stand-in for Mono.Android: character styles that text spans carry.
using Android.Graphics;

namespace Android.Text.Style
{
    public class StrikethroughSpan : Java.Lang.Object
    {
    }

    public class ForegroundColorSpan : Java.Lang.Object
    {
        public ForegroundColorSpan(Color color)
        {
            ForegroundColor = color;
        }

        public Color ForegroundColor { get; }
    }
}
