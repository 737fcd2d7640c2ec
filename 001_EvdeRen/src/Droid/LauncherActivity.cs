using Android.App;
using Android.Content;
using Android.OS;

namespace EvdeRen.Droid
{
    /// <summary>
    /// The app's entry: it opens the main screen, with what it was opened with, and leaves the
    /// back stack.
    /// </summary>
    [Activity(Name = "com.torrovan.evderen.material.LauncherActivity",
        MainLauncher = true,
        NoHistory = true,
        Theme = "@style/ThemeLight")]
    public class LauncherActivity : Activity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            StartActivity(new Intent(this, typeof(MainScreenActivity)).PutExtras(Intent));
            Finish();
        }
    }
}
