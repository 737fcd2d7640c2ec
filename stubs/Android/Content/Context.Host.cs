// Stand-in for Mono.Android: a context reaches the one app's resources, preferences, services and activities.
using System;
using System.IO;
using Android.App;
using Android.Content.PM;
using Android.Content.Res;
using Android.Runtime;
using Android.Views;

namespace Android.Content
{
    public enum FileCreationMode
    {
        Private = 0
    }

    public partial class Context
    {
        protected Context(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public const string LayoutInflaterService = "layout_inflater";
        public const string NotificationService = "notification";
        public const string AlarmService = "alarm";
        public const string ClipboardService = "clipboard";

        public virtual Resources Resources
        {
            get { return Resources.App; }
        }

        public virtual Resources.Theme Theme
        {
            get { return Resources.App.ThemeOf(null); }
        }

        public string PackageName
        {
            get { return PackageManager.Manifest.Package; }
        }

        public PackageManager PackageManager
        {
            get { return PackageManager.Instance; }
        }

        public AssetManager Assets
        {
            get { return AssetManager.Instance; }
        }

        public Java.Lang.Object GetSystemService(string name)
        {
            switch (name)
            {
                case LayoutInflaterService:
                    return new LayoutInflater(this);
                case NotificationService:
                    return NotificationManager.Instance;
                case AlarmService:
                    return AlarmManager.Instance;
                case ClipboardService:
                    return ClipboardManager.Instance;
                default:
                    return null;
            }
        }

        public ISharedPreferences GetSharedPreferences(string name, FileCreationMode mode)
        {
            return SharedPreferences.Open(name);
        }

        public Java.IO.File GetDatabasePath(string name)
        {
            var folder = Path.Combine(ActivityThread.DataDir, "databases");
            Directory.CreateDirectory(folder);
            return new Java.IO.File(Path.Combine(folder, name));
        }

        public virtual void StartActivity(Intent intent)
        {
            ActivityThread.StartActivity(intent, null, -1);
        }

        public void StartActivity(Type type)
        {
            StartActivity(new Intent(this, type));
        }

        public void StartService(Intent service)
        {
            ActivityThread.StartService(service);
        }
    }
}
