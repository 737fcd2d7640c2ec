/*
 * Extends the support-library drawer toggle so that opening the navigation drawer runs the base
 * handling, writes a console line and then raises DrawerOpened, while closing only runs the base
 * handling and logs.
 */
using System;
using Android.Support.V4.Widget;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Views;

namespace EvdeRen.Droid
{
    public class CKActionBarDrawerToggle : ActionBarDrawerToggle
    {
        /// <summary>
        /// Starts as an empty delegate so DrawerOpened() can be invoked without a null check even
        /// when nothing has subscribed.
        /// </summary>
        public event Action DrawerOpened = delegate {    };

        public CKActionBarDrawerToggle(Android.App.Activity activity, DrawerLayout drawerLayout, Toolbar toolbar, int openDrawerContentDescRes, int closeDrawerContentDescRes)
            :base(activity, drawerLayout,toolbar, openDrawerContentDescRes, closeDrawerContentDescRes)
        {}


        public override void OnDrawerOpened(View drawerView)
        {
            base.OnDrawerOpened(drawerView);
            Console.WriteLine("CKActionBarDrawerToggle :: OnDrawerOpened");
            DrawerOpened();
        }

        public override void OnDrawerClosed(View drawerView)
        {
            base.OnDrawerClosed(drawerView);
            Console.WriteLine("CKActionBarDrawerToggle :: OnDrawerClosed");
        }
    }
}
