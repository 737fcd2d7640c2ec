// Stand-in for the Android support library: a layout whose children with layout_gravity start/end are drawers, shown only while open.
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Util;
using Android.Views;

namespace Android.Support.V4.Widget
{
    public class DrawerLayout : ViewGroup
    {
        readonly List<IDrawerListener> listeners = new List<IDrawerListener>();
        readonly HashSet<View> open = new HashSet<View>();

        public DrawerLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        internal bool IsDrawer(View child)
        {
            return child.LayoutGravity != 0;
        }

        internal bool IsOpen(View child)
        {
            return open.Contains(child);
        }

        View Drawer(int gravity)
        {
            var side = (GravityFlags)gravity == GravityFlags.Left || (GravityFlags)gravity == GravityFlags.Start ? GravityFlags.Start : GravityFlags.End;
            var drawer = Children.FirstOrDefault(c => c.LayoutGravity == side);
            if (drawer == null)
            {
                throw new System.ArgumentException("No drawer view found with gravity " + side);
            }
            return drawer;
        }

        public void AddDrawerListener(IDrawerListener listener)
        {
            listeners.Add(listener);
        }

        public void OpenDrawer(int gravity)
        {
            OpenDrawer(Drawer(gravity));
        }

        public void OpenDrawer(View drawerView)
        {
            // Opens at once with one slide at 1, then opened; Android animates the slide and
            // reports opened after it settles.
            if (open.Add(drawerView))
            {
                foreach (var listener in listeners.ToArray())
                {
                    listener.OnDrawerSlide(drawerView, 1f);
                    listener.OnDrawerOpened(drawerView);
                }
            }
        }

        public void CloseDrawer(int gravity)
        {
            CloseDrawer(Drawer(gravity));
        }

        public void CloseDrawer(View drawerView)
        {
            if (open.Remove(drawerView))
            {
                foreach (var listener in listeners.ToArray())
                {
                    listener.OnDrawerSlide(drawerView, 0f);
                    listener.OnDrawerClosed(drawerView);
                }
            }
        }

        public void CloseDrawers()
        {
            foreach (var drawer in open.ToArray())
            {
                CloseDrawer(drawer);
            }
        }

        public bool IsDrawerOpen(int gravity)
        {
            return open.Contains(Drawer(gravity));
        }

        public interface IDrawerListener
        {
            void OnDrawerClosed(View drawerView);

            void OnDrawerOpened(View drawerView);

            void OnDrawerSlide(View drawerView, float slideOffset);
        }
    }
}
