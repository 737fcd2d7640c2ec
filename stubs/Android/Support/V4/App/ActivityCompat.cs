// Stand-in for the Android support library: permissions are granted unless the device was told to deny them.
using System.Linq;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Support.V4.Content;

namespace Android.Support.V4.App
{
    public class ActivityCompat : ContextCompat
    {
        public static void RequestPermissions(Activity activity, string[] permissions, int requestCode)
        {
            Looper.Post(() => activity.OnRequestPermissionsResult(requestCode, permissions,
                permissions.Select(p => ActivityThread.DeniedPermissions.Contains(p) ? Permission.Denied : Permission.Granted).ToArray()));
        }

        public static bool ShouldShowRequestPermissionRationale(Activity activity, string permission)
        {
            return ActivityThread.DeniedPermissions.Contains(permission);
        }
    }

    public static class NavUtils
    {
        // Back to the activity named by [Activity(ParentActivity)] (or the PARENT_ACTIVITY meta-data),
        // finishing what stands above it.
        public static void NavigateUpFromSameTask(Activity sourceActivity)
        {
            ActivityThread.NavigateUp(sourceActivity);
        }
    }
}
