using Android.Content;
using Android.Util;
using Android.Views;

namespace EvdeRen.Droid.Classes._Activities.MainScreen
{
    /// <summary>
    /// A small mark beside a row that something there needs attention.
    /// </summary>
    public class BaseIndicatorView : View
    {
        public BaseIndicatorView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }
    }
}
