// Stand-in for Mono.Android: an activity's fragments; transactions apply when committed.
using System;
using System.Collections.Generic;

namespace Android.App
{
    public class FragmentManager : Java.Lang.Object
    {
        internal const int CreatedState = 1;
        internal const int StartedState = 2;
        internal const int ResumedState = 3;

        readonly List<Fragment> fragments = new List<Fragment>();
        readonly Activity activity;
        int state;

        internal FragmentManager(Activity activity)
        {
            this.activity = activity;
        }

        public FragmentTransaction BeginTransaction()
        {
            return new FragmentTransaction(this);
        }

        internal void Add(Fragment fragment, int containerId, string tag)
        {
            fragment.Activity = activity;
            fragment.FragmentManager = this;
            fragment.ContainerId = containerId;
            fragment.Tag = tag;
            fragments.Add(fragment);
            fragment.MoveTo(state);
        }

        internal void Remove(Fragment fragment)
        {
            if (fragments.Remove(fragment))
            {
                fragment.MoveTo(0);
            }
        }

        internal void MoveTo(int state)
        {
            this.state = state;
            foreach (var fragment in fragments.ToArray())
            {
                fragment.MoveTo(state);
            }
        }
    }

    public class FragmentTransaction : Java.Lang.Object
    {
        readonly FragmentManager manager;
        readonly List<Action> operations = new List<Action>();

        internal FragmentTransaction(FragmentManager manager)
        {
            this.manager = manager;
        }

        public FragmentTransaction Add(int containerViewId, Fragment fragment)
        {
            return Add(containerViewId, fragment, null);
        }

        public FragmentTransaction Add(Fragment fragment, string tag)
        {
            return Add(0, fragment, tag);
        }

        public FragmentTransaction Add(int containerViewId, Fragment fragment, string tag)
        {
            operations.Add(() => manager.Add(fragment, containerViewId, tag));
            return this;
        }

        /// <summary>
        /// Applies at once and returns 0; Android applies it later on the main thread and returns
        /// -1 unless added to the back stack.
        /// </summary>
        public int Commit()
        {
            foreach (var operation in operations)
            {
                operation();
            }
            return 0;
        }
    }
}
