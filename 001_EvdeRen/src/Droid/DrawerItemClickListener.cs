/*
 * Java-backed item click listener for the drawer list that only writes the tapped position to the
 * console, without navigating or changing any state.
 */
using Android.Runtime;
using Android.Support.V4.Widget;
using Android.Views;
using Android.Widget;
using Java.Lang;

namespace EvdeRen.Droid
{
    [Preserve]
    public class DrawerItemClickListener : Object, AdapterView.IOnItemClickListener
    {
        public void OnItemClick(AdapterView parent, View view, int position, long id)
        {
            System.Console.WriteLine("DrawerItemClickListener :: position = {0}", position);
        }
    }
}
