using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Support.V4.App;
using Android.Support.V4.Content;

namespace EvdeRen.Droid.Utils
{
    /// <summary>
    /// A denied permission is explained and asked for once more; denied again, or denied for good,
    /// the user is told where to allow it.
    /// </summary>
    public class AndroidUtils : IAndroidUtils
    {
        public bool IsAppInstalled(Context context, string packageName)
        {
            try
            {
                context.PackageManager.GetPackageInfo(packageName, 0);
                return true;
            }
            catch (PackageManager.NameNotFoundException)
            {
                return false;
            }
        }

        public bool StartRequestPermission(Activity activity, string permission, int requestCode)
        {
            // True means the permission is already granted. Otherwise the answer arrives later,
            // through HandleRequestPermissionResult.
            if (ContextCompat.CheckSelfPermission(activity, permission) == Permission.Granted)
            {
                return true;
            }
            ActivityCompat.RequestPermissions(activity, new[] { permission }, requestCode);
            return false;
        }

        public bool HandleRequestPermissionResult(Activity activity, bool permissionRequested, int requestCode, string[] permissions, Permission[] grantResults,
            int expectedRequestCode, string title, string content, string neverContent, string permission, Action<Permission> callback)
        {
            // Results for other request codes leave the flag as it was.
            if (requestCode != expectedRequestCode)
            {
                return permissionRequested;
            }
            // An empty result array, as from an interrupted request, counts as a denial.
            if (grantResults.Length > 0 && grantResults[0] == Permission.Granted)
            {
                callback(Permission.Granted);
                return false;
            }

            // The activity must be a FragmentActivity, or the cast throws.
            var fragmentActivity = (FragmentActivity)activity;
            // After a first denial the rationale is shown and the permission is asked for again.
            // True is returned so the caller passes it back as permissionRequested, and a second
            // denial then takes the path below.
            if (!permissionRequested && ActivityCompat.ShouldShowRequestPermissionRationale(activity, permission))
            {
                DialogHelper.ShowAlert(fragmentActivity, content, title, "OK", "", "", button => ActivityCompat.RequestPermissions(activity, new[] { permission }, requestCode), "", false, false);
                return true;
            }
            DialogHelper.ShowOkAlert(fragmentActivity, neverContent, title);
            // The callback hears of a denial only once no further request follows.
            callback(Permission.Denied);
            return false;
        }
    }
}
