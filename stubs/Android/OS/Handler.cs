// Stand-in for Mono.Android: a handler posts to the main looper's queue.
using System;

namespace Android.OS
{
    public class Handler : Java.Lang.Object
    {
        public Handler()
        {
        }

        public Handler(Looper looper)
        {
        }

        public bool Post(Action action)
        {
            Looper.Post(action, 0, this);
            return true;
        }

        public bool PostDelayed(Action action, long delayMillis)
        {
            Looper.Post(action, delayMillis, this);
            return true;
        }

        public void RemoveCallbacks(Action action)
        {
            Looper.Remove(this, action);
        }

        public void RemoveCallbacksAndMessages(Java.Lang.Object token)
        {
            Looper.Remove(this, null);
        }
    }
}
