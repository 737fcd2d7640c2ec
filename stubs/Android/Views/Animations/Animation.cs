// Stand-in for Mono.Android: view animations end at once (on the next turn of the main looper).
using System;

namespace Android.Views.Animations
{
    public class Animation : Java.Lang.Object
    {
        public event EventHandler<AnimationEventArgs> AnimationStart;

        public event EventHandler<AnimationEventArgs> AnimationEnd;

        public class AnimationEventArgs : EventArgs
        {
            public AnimationEventArgs(Animation animation)
            {
                Animation = animation;
            }

            public Animation Animation { get; }
        }
    }
}
