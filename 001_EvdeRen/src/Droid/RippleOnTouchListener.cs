using Android.Views;

namespace EvdeRen.Droid
{
    /// <summary>
    /// Dims the row while a finger is on it; the touch is left to the click.
    /// </summary>
    public class RippleOnTouchListener : Java.Lang.Object, View.IOnTouchListener
    {
        public bool OnTouch(View v, MotionEvent e)
        {
            v.Alpha = e.Action == MotionEventActions.Down ? 0.6f : 1f;
            return false;
        }
    }
}
