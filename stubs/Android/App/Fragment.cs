// Stand-in for Mono.Android: a fragment follows its activity's lifecycle and puts its view in a container.
using Android.Content;
using Android.OS;
using Android.Views;

namespace Android.App
{
    public class Fragment : Java.Lang.Object
    {
        internal int State { get; private set; }

        internal int ContainerId { get; set; }

        public Bundle Arguments { get; set; }

        public Activity Activity { get; internal set; }

        public Context Context
        {
            get { return Activity; }
        }

        public FragmentManager FragmentManager { get; internal set; }

        public string Tag { get; internal set; }

        public View View { get; private set; }

        public virtual void OnCreate(Bundle savedInstanceState)
        {
        }

        public virtual View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            return null;
        }

        public virtual void OnViewCreated(View view, Bundle savedInstanceState)
        {
        }

        public virtual void OnActivityCreated(Bundle savedInstanceState)
        {
        }

        public virtual void OnStart()
        {
        }

        public virtual void OnResume()
        {
        }

        public virtual void OnPause()
        {
        }

        public virtual void OnStop()
        {
        }

        public virtual void OnDestroy()
        {
        }

        internal void MoveTo(int state)
        {
            while (State < state)
            {
                State++;
                if (State == FragmentManager.CreatedState)
                {
                    // Saved state is always null here; Android passes the bundle saved before the
                    // fragment was recreated.
                    OnCreate(null);
                    CreateView();
                }
                else if (State == FragmentManager.StartedState)
                {
                    OnStart();
                }
                else
                {
                    OnResume();
                }
            }
            while (State > state)
            {
                if (State == FragmentManager.ResumedState)
                {
                    OnPause();
                }
                else if (State == FragmentManager.StartedState)
                {
                    OnStop();
                }
                else
                {
                    DestroyView();
                    OnDestroy();
                }
                State--;
            }
        }

        internal virtual void CreateView()
        {
            var container = ContainerId == 0 ? null : Activity.FindViewById<ViewGroup>(ContainerId);
            View = OnCreateView(Activity.LayoutInflater, container, null);
            if (View != null)
            {
                container?.AddView(View);
                OnViewCreated(View, null);
            }
            OnActivityCreated(null);
        }

        internal virtual void DestroyView()
        {
            (View?.Parent as ViewGroup)?.RemoveView(View);
        }
    }
}
