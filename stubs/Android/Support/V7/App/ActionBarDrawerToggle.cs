// Stand-in for the Android support library: ties a drawer to the toolbar's navigation button.
using Android.App;
using Android.Support.V4.Widget;
using Android.Views;

namespace Android.Support.V7.App
{
    public class ActionBarDrawerToggle : Java.Lang.Object, DrawerLayout.IDrawerListener
    {
        readonly DrawerLayout drawerLayout;

        public ActionBarDrawerToggle(Activity activity, DrawerLayout drawerLayout, int openDrawerContentDescRes, int closeDrawerContentDescRes)
        {
            this.drawerLayout = drawerLayout;
        }

        public ActionBarDrawerToggle(Activity activity, DrawerLayout drawerLayout, Android.Support.V7.Widget.Toolbar toolbar, int openDrawerContentDescRes, int closeDrawerContentDescRes)
            : this(activity, drawerLayout, openDrawerContentDescRes, closeDrawerContentDescRes)
        {
            toolbar.HasNavigation = true;
            toolbar.Navigation = Toggle;
        }

        void Toggle()
        {
            if (drawerLayout.IsDrawerOpen((int)GravityFlags.Start))
            {
                drawerLayout.CloseDrawer((int)GravityFlags.Start);
            }
            else
            {
                drawerLayout.OpenDrawer((int)GravityFlags.Start);
            }
        }

        public bool OnOptionsItemSelected(IMenuItem item)
        {
            if (item != null && item.ItemId == Android.Resource.Id.Home)
            {
                Toggle();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Empty in this stub; Android updates the toolbar's drawer indicator to match the drawer's
        /// state here.
        /// </summary>
        public void SyncState()
        {
        }

        public virtual void OnDrawerClosed(View drawerView)
        {
        }

        public virtual void OnDrawerOpened(View drawerView)
        {
        }

        public virtual void OnDrawerSlide(View drawerView, float slideOffset)
        {
        }
    }
}
