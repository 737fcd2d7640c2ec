// Stand-in for the Android support library: an activity whose fragment manager is the support one.
namespace Android.Support.V4.App
{
    public class FragmentActivity : Android.App.Activity
    {
        public FragmentManager SupportFragmentManager
        {
            get { return (FragmentManager)FragmentManager; }
        }

        internal override Android.App.FragmentManager CreateFragmentManager()
        {
            return new FragmentManager(this);
        }
    }

    public class FragmentManager : Android.App.FragmentManager
    {
        internal FragmentManager(Android.App.Activity activity) : base(activity)
        {
        }
    }

    public class Fragment : Android.App.Fragment
    {
    }

    public class DialogFragment : Android.App.DialogFragment
    {
    }
}
