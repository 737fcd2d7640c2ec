// Stand-in for Mono.Android: a handler posts to the main looper's queue.
using System;

namespace Android.OS
{
    public class Handler : Java.Lang.Object
    {
        public Handler(Looper looper)
        {
        }

        public bool Post(Action action)
        {
            Looper.Post(action, 0, this);
            return true;
        }
    }
}
