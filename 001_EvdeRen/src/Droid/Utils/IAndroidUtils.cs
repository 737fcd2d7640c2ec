using System;
using Android.App;
using Android.Content;
using Android.Content.PM;

namespace EvdeRen.Droid.Utils
{
    public interface IAndroidUtils
    {
        bool IsAppInstalled(Context context, string packageName);

        /// <summary>
        /// True when the permission is already granted; otherwise it is asked for and the answer
        /// comes to the activity's OnRequestPermissionsResult.
        /// </summary>
        bool StartRequestPermission(Activity activity, string permission, int requestCode);

        /// <summary>
        /// Returns whether the permission was asked for again.
        /// </summary>
        bool HandleRequestPermissionResult(Activity activity, bool permissionRequested, int requestCode, string[] permissions, Permission[] grantResults,
            int expectedRequestCode, string title, string content, string neverContent, string permission, Action<Permission> callback);
    }
}
