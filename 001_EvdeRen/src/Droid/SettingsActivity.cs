using Activities.SettingsScreen;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Support.V7.Widget;
using Android.Widget;
using EvdeRen.Data;
using EvdeRen.Logic;

namespace EvdeRen.Droid
{
    /// <summary>
    /// Rows to the passcode (set, or turned off when one is set), the export and the debug screen.
    /// </summary>
    [Activity(Name = "com.torrovan.evderen.material.SettingsActivity",
        Theme = "@style/ThemeLight",
        ParentActivity = typeof(MainScreenActivity),
        ScreenOrientation = ScreenOrientation.Portrait)]
    [MetaData("android.support.PARENT_ACTIVITY", Value = "com.torrovan.evderen.material.MainScreenActivity")]
    public class SettingsActivity : CustomActivity
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.settings_activity);

            SetSupportActionBar(FindViewById<Toolbar>(Resource.Id.toolbar));
            // Up goes to MainScreenActivity, which is declared as the parent both in the attribute
            // and in the support-library metadata.
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            SupportActionBar.Title = Text.Current.Settings;

            FindViewById<TextView>(Resource.Id.settings_row_passcode).Click += (sender, e) =>
            {
                var intent = new Intent(this, typeof(SetupPasscodeActivity));
                // This is read at each tap, so a passcode set or removed since the screen opened
                // is reflected.
                intent.PutExtra("passcode_on", !string.IsNullOrEmpty(IoCContainer.Container.Resolve<ISettingsService>().PasscodeValue));
                // The result under request code 0 is not handled here.
                StartActivityForResult(intent, 0);
            };
            FindViewById<TextView>(Resource.Id.settings_row_export).Click += (sender, e) => StartActivity(typeof(ExportActivity));
            FindViewById<TextView>(Resource.Id.settings_row_developer).Click += (sender, e) => StartActivity(typeof(DebugActivity));
        }
    }
}
