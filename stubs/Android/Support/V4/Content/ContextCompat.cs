// Stand-in for the Android support library: permission checks and resources through a context.
using Android.App;
using Android.Content;
using Android.Content.PM;

namespace Android.Support.V4.Content
{
    public class ContextCompat : Java.Lang.Object
    {
        public static Permission CheckSelfPermission(Context context, string permission)
        {
            return ActivityThread.DeniedPermissions.Contains(permission) ? Permission.Denied : Permission.Granted;
        }
    }
}
