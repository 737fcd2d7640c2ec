// Stand-in for the Android support library: an activity whose action bar is a toolbar of its layout.
using Android.Views;

namespace Android.Support.V7.App
{
    public class AppCompatActivity : Android.Support.V4.App.FragmentActivity
    {
        public ActionBar SupportActionBar { get; private set; }

        // The toolbar shows the title; its navigation button is the home (up) item.
        public void SetSupportActionBar(Android.Support.V7.Widget.Toolbar toolbar)
        {
            SupportActionBar = new ActionBar(toolbar) { Title = Title };
            toolbar.Navigation = () => OnOptionsItemSelected(new MenuItem(Android.Resource.Id.Home));
        }
    }

    public class ActionBar : Java.Lang.Object
    {
        readonly Android.Support.V7.Widget.Toolbar toolbar;

        internal ActionBar(Android.Support.V7.Widget.Toolbar toolbar)
        {
            this.toolbar = toolbar;
        }

        public string Title
        {
            get { return toolbar.Title; }
            set { toolbar.Title = value; }
        }

        public void SetDisplayHomeAsUpEnabled(bool showHomeAsUp)
        {
            toolbar.HasNavigation = showHomeAsUp;
        }
    }
}
