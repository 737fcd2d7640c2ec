// Stand-in for Mono.Android: the touch events of a tap, at the view's origin.
namespace Android.Views
{
    public enum MotionEventActions
    {
        Down = 0,
        Up = 1,
    }

    public class MotionEvent : Java.Lang.Object
    {
        internal MotionEvent(MotionEventActions action)
        {
            Action = action;
        }

        public MotionEventActions Action { get; }
    }
}
