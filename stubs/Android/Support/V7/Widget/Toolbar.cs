// Stand-in for the Android support library: a toolbar shows a title and may have a navigation (up) button.
using System;
using Android.Content;
using Android.Util;
using Android.Views;

namespace Android.Support.V7.Widget
{
    public class Toolbar : ViewGroup
    {
        public Toolbar(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public string Title { get; set; }

        internal bool HasNavigation { get; set; }

        internal Action Navigation { get; set; }

        public event EventHandler<NavigationClickEventArgs> NavigationClick;

        // The navigation button: the app's own handler, else the action bar's or drawer toggle's.
        internal bool PressNavigation()
        {
            if (NavigationClick != null)
            {
                NavigationClick(this, new NavigationClickEventArgs());
                return true;
            }
            if (!HasNavigation || Navigation == null)
            {
                return false;
            }
            Navigation();
            return true;
        }

        public class NavigationClickEventArgs : EventArgs
        {
        }
    }
}
